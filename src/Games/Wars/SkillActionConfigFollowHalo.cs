/*
 * Serializable settings for a halo with a duration, a damage interval, a radius and a nested
 * damage config.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigFollowHalo : SkillActionConfig
    {
        public float duration = 5f;//持续时间
        public float damageCD = 0.2f;//伤害频率
        public float rangeRadius = 5f;//范围半径
        public SkillActionConfigDamage skillActionConfigDamage = new SkillActionConfigDamage();
    }
}
