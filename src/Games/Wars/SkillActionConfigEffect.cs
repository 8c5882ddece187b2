/*
 * Serializable description of a visual effect: its path and suffix, lifetime, positional offset,
 * and flags for following the caster or finger.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigEffect : SkillActionConfig
    {
        public bool followSelf;
        public bool withFinger;
        public float life = 1f;
        public string effectPathsuf = string.Empty;
        public string effectPath = string.Empty;
        /// <summary>
        /// Defaults to true, unlike the other two flags.
        /// </summary>
        public bool isShotPos=true;
        public Vector3 pathOffset = Vector3.zero;
    }
}
