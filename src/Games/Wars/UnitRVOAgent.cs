/*
 * Each frame, moves its transform straight toward the target given by SetTarget at speed units per
 * second, snapping onto it and clearing hasTarget once it is within one frame's step.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 单位的 RVO 移动: 以 speed 直线走向 SetTarget 给的目标, 到了就停下
    /// </summary>
    public class UnitRVOAgent : MonoBehaviour
    {
        public float speed = 3.5f;
        public Vector3 target;
        public bool hasTarget;

        public void SetTarget(Vector3 target)
        {
            this.target = target;
            hasTarget = true;
        }

        void Update()
        {
            if (!hasTarget)
            {
                return;
            }
            Vector3 offset = target - transform.position;
            float step = speed * Time.deltaTime;
            // A zero offset also lands here, so the division below never sees a zero magnitude.
            if (offset.magnitude <= step)
            {
                transform.position = target;
                hasTarget = false;
            }
            else
            {
                transform.position = transform.position + offset * (step / offset.magnitude);
            }
        }
    }
}
