/*
 * Serializable configuration data for three skill action kinds: a projectile, a plain sound, and a
 * ray attack. The classes hold only fields with defaults. The projectile and ray configs each
 * build their nested damage config when constructed, so it starts out non-null.
 */
using System;

namespace Games.Wars
{
    [Serializable]
    public class SkillActionConfigProjectile : SkillActionConfig
    {
        public ProjectileMoveMethod projectileMoveMethod; //移动抛射方式
        [SoundKey()]
        public string projectSound = string.Empty;//投射音效
        public int maxProjectiles = 1;   //最大投射数量
        public float createCD = 0; //产生CD
        public float angleFromEach = 45f;//投射角度差
        public float moveSpeed = 1f;//移动速度
        public float collisionRayWidth = 0.02f;//碰撞宽度
        public float maxMoveDistance = 1f;//最大移动距离
        public bool bRotation = false;//是否转向
        public int CrossCount = 1;//贯穿个数 
        public float rotationAngle = 45f;// 转动角度

        public SkillActionConfigDamage skillActionConfigDamage = new SkillActionConfigDamage(); //伤害配置表
    }

    [Serializable]
    public class SkillActionConfigSound : SkillActionConfig
    {
        [SoundKey()]
        public string soundPath = string.Empty;
    }

    [Serializable]
    public class SkillActionConfigRayAttack : SkillActionConfig
    {
        public float damageCD = 0.2f; //伤害间隔

        public SkillActionConfigDamage skillActionConfigDamage = new SkillActionConfigDamage(); //伤害配置表
    }
}
