/*
 * Holds per-level float values for one skill. GetVal indexes valueDic directly, so an unknown
 * level throws KeyNotFoundException.
 */
using UnityEngine;

using System.Collections.Generic;

namespace Games
{
    public class SkillValueConfig
    {
        public int id;
        public string name;
        public Dictionary<int, float> valueDic = new Dictionary<int, float>();

        public float GetVal(int level)
        {
            return valueDic[level];
        }
    }
}
