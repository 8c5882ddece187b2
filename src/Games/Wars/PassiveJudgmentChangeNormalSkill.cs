/*
 * Passive condition that passes only when the skill at index 0 exists and has the id skillIdNew;
 * the target is ignored.
 */
namespace Games.Wars
{
    public class PassiveJudgmentChangeNormalSkill : PassiveJudgment
    {
        public int skillIdNew;

        /// <summary>普通攻击已经是 skillIdNew</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            return self.GetSkillByIndex(0) != null && self.GetSkillByIndex(0).skillId == skillIdNew;
        }
    }
}
