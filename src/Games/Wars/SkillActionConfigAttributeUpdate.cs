/*
 * Serializable settings for a timed, repeated property change. It names a source property, the
 * property the buff modifies and the property it acts on. The modified and acted-on properties
 * each carry a rate and a base value. It also holds two effect configs with their flags, an
 * interval and a sound.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigAttributeUpdate : SkillActionConfig
    {
        public int propId = 0;//属性id
        public int updatePropId = 0;//该buff会修改的属性id
        public int aimPropId = 0;//作用的属性id
        public bool putEffect = false;
        public bool updateEffect = false;//修改属性生成特效
        public float duration = 5f;//生存周期
        public float cd = 0.2f;//作用间隔
        public float updateRate = 1f;//目标修改系数
        public int updateBassValue = 1;//目标修改基础值，有的改变值来源于目标被作用时的属性值，而有时需要直接加上一个基准
        public float aimRate = 1f;//作用修改系数
        public int aimBassValue = 1;//作用修改基础值，有的改变值来源于目标被作用时的属性值，而有时需要直接加上一个基准
        public SkillActionConfigEffect effectConfig = new SkillActionConfigEffect();
        public SkillActionConfigEffect updateEffectConfig = new SkillActionConfigEffect();
        [SoundKeyAttribute]
        public string soundPath = string.Empty;
    }
}
