/*
 * Serializable skill action config holding a single AnimatorState value.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigAnimator: SkillActionConfig
    {
        public AnimatorState warSkillEffectType;
    }
}
