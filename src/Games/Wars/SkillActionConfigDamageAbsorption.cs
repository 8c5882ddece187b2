/*
 * Serializable settings for a damage-absorbing action: how long it lasts, the amount absorbed, a
 * correction rate, a radius, an effect and a sound.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigDamageAbsorption : SkillActionConfig
    {
        public float duration = 5f;//表示这个作用的持续时间
        public int absorptionDamage = 10000;//吸收伤害量
        public float rate = 1f;//修正系数
        public float rangeRadius = 5f;//范围半径
        public SkillActionConfigEffect effectConfig = new SkillActionConfigEffect();
        [SoundKeyAttribute]
        public string soundPath = string.Empty;//声音
    }
}
