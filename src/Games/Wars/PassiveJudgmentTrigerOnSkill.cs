/*
 * Passive condition that passes only while the unit is using a skill whose id appears in
 * skillIdList.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    // 指定技能释放时候生效
    public class PassiveJudgmentTrigerOnSkill : PassiveJudgment
    {
        public List<int> skillIdList=new List<int>();

        /// <summary>正在释放的技能在 skillIdList 里</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // If no skill is in use or the list is empty, the check fails.
            return self.useSkill != null && skillIdList.Contains(self.useSkill.skillId);
        }
    }
}
