/*
 * Serializable settings for moving along the current direction: a blink flag with route and
 * sub-mode numbers, plus a move distance and speed.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigMoveTowardCurrDir : SkillActionConfig
    {
        public bool isBlink = false;//是否是瞬移类型
        public int blinkRoute = 0;//瞬移路线
        public int blinkChild = 0;//瞬移子方式
        public float selfMoveDis = 0;
        public float selfMoveSpeed = 1;
    }
}
