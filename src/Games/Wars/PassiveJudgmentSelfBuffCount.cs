/*
 * Counts the buff entries whose buffId matches, across every inner dictionary of the unit's
 * skill-to-buff map, then compares that count with buffCount as compare selects. Greater and Less
 * are strict, and every other compare value tests equality.
 */
using System.Collections.Generic;
using Games.Wars;

namespace Games.Wars
{
    public class PassiveJudgmentSelfBuffCount : PassiveJudgment
    {
        public int buffId;
        /// <summary>
        /// Used with buffCount; an unset enum field holds value 0.
        /// </summary>
        public CompareType compare;
        public int buffCount;

        /// <summary>自己身上 buffId 的 buff 个数与 buffCount 比较</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            int count = 0;
            foreach (Dictionary<int, SkillActionConfigBuffCreate> buffs in self.skillAddBuffDic.Values)
            {
                foreach (SkillActionConfigBuffCreate buff in buffs.Values)
                {
                    // Null entries are skipped. A matching buff stored under two outer keys counts
                    // twice.
                    if (buff != null && buff.buffId == buffId)
                    {
                        count++;
                    }
                }
            }
            // With count 2 and buffCount 2, Greater and Less return false and the default branch
            // returns true.
            switch (compare)
            {
                case CompareType.Greater:
                    return count > buffCount;
                case CompareType.Less:
                    return count < buffCount;
                default:
                    return count == buffCount;
            }
        }
    }
}
