/*
 * Fields are filled from the Config/SkillLevel columns by SkillLevelConfigReader; levelId is the
 * lookup key.
 */
namespace Games
{
    /// <summary>技能某一等级的配置: 冷却, 能量消耗, 充能和子弹</summary>
    public class SkillLevelConfig
    {
        public int levelId;
        public string name;
        public float cd;
        public int energyCost;
        public int maxCharge;
        public float bulletCD;
        public int bulletMax;
        public string tip;
    }
}
