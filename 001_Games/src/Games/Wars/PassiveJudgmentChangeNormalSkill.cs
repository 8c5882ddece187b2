namespace Games.Wars
{
    public class PassiveJudgmentChangeNormalSkill : PassiveJudgment
    {
        /// <summary>
        /// No default, so unset data leaves skillIdNew at 0.
        /// </summary>
        public int skillIdNew;
    }
}
