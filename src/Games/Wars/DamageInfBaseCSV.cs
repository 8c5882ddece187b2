/*
 * Computed damage values: the skill level, the final damage amount and whether the hit was
 * critical.
 */
namespace Games.Wars
{
    /// <summary>伤害的数值: resultVal 是最终伤害</summary>
    public class DamageInfBaseCSV
    {
        public int skillLv;
        public float resultVal;
        public bool critical;
    }
}
