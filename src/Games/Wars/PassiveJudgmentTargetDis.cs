/*
 * Passive condition that passes when a target exists within disTarget of the unit.
 */
using UnityEngine;

namespace Games.Wars
{
    //针对目标距离的周围判定
    public class PassiveJudgmentTargetDis : PassiveJudgment
    {
        public float disTarget;

        /// <summary>目标在 disTarget 以内</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // A null target fails before Distance is called, and the bound is inclusive.
            return target != null && self.Distance(target) <= disTarget;
        }
    }
}
