/*
 * A single damage event that pairs the attacking unit with its computed damage values.
 */
namespace Games.Wars
{
    /// <summary>一次伤害: 攻击者和伤害的数值</summary>
    public class DamageData
    {
        public UnitData AttackSend;
        public DamageInfBaseCSV damageInfBaseCSV;
    }
}
