using UnityEngine;

namespace Games.Wars
{
    //针对目标距离的周围判定
    public class PassiveJudgmentTargetDis : PassiveJudgment
    {
        /// <summary>
        /// Distance for the check around the target; 0 when unset.
        /// </summary>
        public float disTarget;
    }
}
