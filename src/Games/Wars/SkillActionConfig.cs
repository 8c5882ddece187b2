/*
 * Serializable skill action settings: a nested config whose runtime type picks the action class in
 * SkillManager.CreateAction, screen shake parameters, and an attack rule.
 */
using System;

namespace Games.Wars
{
    /// <summary>
    /// 技能的一个动作的配置; config 是具体类型的配置(SkillActionConfigDamage 等), 它决定动作的类
    /// </summary>
    [Serializable]
    public class SkillActionConfig
    {
        public SkillActionConfig config;
        //震动
        public bool bShakeEffect;
        public float shakeTime;
        public float shakeAmplitude;
        public float shakeRange;
        /// <summary>作用于哪些单位</summary>
        public SkillAttackRule attackRuleList = new SkillAttackRule();
    }

    /// <summary>攻击规则: 单位类型, 与施法者的关系, 空间类型</summary>
    [Serializable]
    public class SkillAttackRule
    {
        /// <summary>
        /// By default the rule selects every unit type that is an enemy of the caster, on the
        /// ground or in the sky.
        /// </summary>
        public UnitType unitType = UnitType.All;
        public RelationType relationType = RelationType.Enemy;
        public UnitSpaceType unitSpaceType = UnitSpaceType.Ground | UnitSpaceType.Sky;
    }
}
