/*
 * Passive condition that passes at random, with randomRangeCount read as a percent chance.
 */
using UnityEngine;
namespace Games.Wars
{
    public class PassiveJudgmentRandRangeCount : PassiveJudgment
    {
        public int randomRangeCount;

        /// <summary>百分之 randomRangeCount 的机会</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // Unity's integer Range excludes the upper bound, giving 0 to 99, so 30 passes on 30
            // of 100 rolls, 0 never passes and 100 or more always passes.
            return Random.Range(0, 100) < randomRangeCount;
        }
    }
}
