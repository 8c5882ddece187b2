/*
 * Serialized wave: the countdown before it starts and its unit entries, which spawn side by side.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    /// <summary>一波怪物: 准备 readyTime 秒后出发</summary>
    [System.Serializable]
    public class StageWaveConfig
    {
        public float readyTime;
        public List<StageWaveUnitConfig> unitList = new List<StageWaveUnitConfig>();
    }
}
