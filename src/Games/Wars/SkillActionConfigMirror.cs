/*
 * Serializable settings for a mirror unit made from the caster. They cover the unit and weapon
 * ids, placement and living-range distances, and lifetime. They also set the attack and health
 * shares inherited from the caster, and flags for the owner's death and damage handling.
 */
using System;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigMirror : SkillActionConfig
    {
        public bool noChangeMaterial;//不改变底材（用于预制）
        public int unitId = 0;//能否指定单位？
        public int weaponId = 0;//武器Id可以指定，也能沿用角色
        public float disFromSelfY = 0;//镜像棋子与职业棋子距离
        public float disFromSelf = 10;//存活距离（范围）
        public float life = 10;//存在时长
        public float attackPer = 0.5f;//镜像占用攻击力（继承原职业）
        public float hitPer = 1.5f;//镜像生命值比例（继承原职业）
        public bool isDeathWithMain = false;//随主人死亡
        public bool isCreatOnOwnerDie = false;//是否在主人死亡时释放
        public bool gettingHurt = false;//在设置伤害时有无减少伤害
    }
}
