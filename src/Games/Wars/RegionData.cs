/*
 * Serializable circular region given by a center position and a radius, tied to one legion id.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>安全区域: 军团 legionId 的单位在圆内不受技能影响</summary>
    [System.Serializable]
    public class RegionData
    {
        public int legionId;
        public Vector3 position;
        public float radius;
    }
}
