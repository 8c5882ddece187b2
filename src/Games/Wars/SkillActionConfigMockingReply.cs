/*
 * Serializable settings for a timed action restoring property propId at replyValue per second,
 * alongside a nested damage config.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigMockingReply : SkillActionConfig
    {
        public int propId = 0;//属性id
        public float duration = 5f;//生存周期
        public float replyValue = 5f;//每秒回复的属性值
        public SkillActionConfigDamage skillActionConfigDamage = new SkillActionConfigDamage();
    }
}
