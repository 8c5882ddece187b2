/*
 * Plain data record for a wave unit: id, icon, num and soldier type.
 */
using UnityEngine;
using Games.Wars;
namespace Games
{
    public class StageWaveUnitInf
    {
        public int unitId;
        public string icon;
        public int num;
        public UnitSoliderType unitSoliderType;
    } 
}
