/*
 * Returns the point reached by walking distance from one point toward another; it is not clamped,
 * so it passes the target when distance exceeds their gap.
 */
using UnityEngine;

namespace Assets.Scripts.Utils
{
    public static class HMath
    {
        /// <summary>从 from 朝 to 走 distance 的点</summary>
        public static Vector3 Point(Vector3 from, Vector3 to, float distance)
        {
            Vector3 direction = to - from;
            float length = direction.magnitude;
            // Example: from (0,0,0) to (3,4,0) with distance 10 scales the 5-long direction by 2,
            // giving (6,8,0); equal points return from, which avoids dividing by zero.
            return length == 0 ? from : from + direction * (distance / length);
        }
    }
}
