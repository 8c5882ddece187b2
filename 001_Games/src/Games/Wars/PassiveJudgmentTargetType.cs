namespace Games.Wars
{
    public class PassiveJudgmentTargetType : PassiveJudgment
    {
        /// <summary>
        /// Unset data falls back to UnitType value 0.
        /// </summary>
        public UnitType unitType;
    }
}
