/*
 * Passive condition that passes when a non-null target's unitType is contained in the configured
 * unitType, as judged by UContain.
 */
namespace Games.Wars
{
    public class PassiveJudgmentTargetType : PassiveJudgment
    {
        public UnitType unitType;

        /// <summary>目标的类型在 unitType 里</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            return target != null && unitType.UContain(target.unitType);
        }
    }
}
