/*
 * Serializable settings for an action that deducts one property and gives another back to the
 * attacker, with a duration, two rates, an effect and a sound.
 */
using System;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigAttributeReply : SkillActionConfig
    {
        public int costPropId = 0;// 被扣除的属性
        public int propId = 0;//需要回复给攻击者的属性
        public float duration = 5f;//表示这个作用的持续时间
        public float costRate = 1f;//消耗系数
        public float replyRate = 1f;//回复系数
        public SkillActionConfigEffect effectConfig = new SkillActionConfigEffect();
        [SoundKeyAttribute]
        public string soundPath = string.Empty;//声音
    }
}
