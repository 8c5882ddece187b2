/*
 * Passive condition that compares one of the unit's Final property values against a threshold.
 */
namespace Games.Wars
{
    //单位的属性判断
    public class PassiveJudgmentSelfProperties : PassiveJudgment
    {
        public int propId;
        public float propVal;

        /// <summary>自己的属性 propId 达到 propVal</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // The comparison is inclusive, so propVal 100 passes at exactly 100, and the target is
            // not used.
            return self.prop.GetProp(propId, PropType.Final) >= propVal;
        }
    }
}
