namespace Games.Wars
{
    public class PassiveJudgmentRandRangeCount : PassiveJudgment
    {
        /// <summary>
        /// Plain int field; an unset value reads as 0.
        /// </summary>
        public int randomRangeCount;
    }
}
