/*
 * Damage action settings: a sound path that is empty by default, and a target cap that defaults to
 * one.
 */
using System;

namespace Games.Wars
{
    /// <summary>伤害: 最多选 maxTargetsSelect 个目标</summary>
    [Serializable]
    public class SkillActionConfigDamage : SkillActionConfig
    {
        [SoundKey]
        public string attackSoundPath = string.Empty;
        public int maxTargetsSelect = 1;
    }
}
