/*
 * Keeps one reader per table in a public field and loads them by reflection: each public instance
 * field is read and its reader kept if its class has ConfigCsv, the kept readers are ordered by
 * Sort, and each is given its table text through ConfigSetting.Load. Adding a table means adding a
 * field whose reader class has the attribute; otherwise it stays empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.daldaro;

namespace Games
{
    /// <summary>
    /// 所有配置表
    /// </summary>
    public class ConfigManager
    {
        public UnitLevelConfigReader unitLevel = new UnitLevelConfigReader();
        public UnitLevelHeroConfigReader heroLevel = new UnitLevelHeroConfigReader();
        public UnitLevelMonsterConfigReader monsterLevel = new UnitLevelMonsterConfigReader();
        public UnitLevelTowerConfigReader towerLevel = new UnitLevelTowerConfigReader();
        public UnitLevelWeaponConfigReader weaponLevel = new UnitLevelWeaponConfigReader();
        public UnitStarConfigReader unitStar = new UnitStarConfigReader();
        public TowerStarConfigReader towerStar = new TowerStarConfigReader();
        public TowerStoneConfigReader towerStone = new TowerStoneConfigReader();
        public TowerRetrofitAttributeConfigReader towerRetrofitAttribute = new TowerRetrofitAttributeConfigReader();
        public WeaponAwakeConfigReader weaponAwake = new WeaponAwakeConfigReader();
        public WeaponGradeConfigReader weaponGrade = new WeaponGradeConfigReader();
        public WeaponStarConfigReader weaponStar = new WeaponStarConfigReader();
        public UnitConfigReader unit = new UnitConfigReader();
        public AvatarConfigReader avatar = new AvatarConfigReader();
        public DungeonConfigReader dungeon = new DungeonConfigReader();
        public SkillConfigReader skill = new SkillConfigReader();
        public SkillLevelConfigReader skillLevel = new SkillLevelConfigReader();
        public SkillValueConfigReader skillValue = new SkillValueConfigReader();

        /// <summary>
        /// 按 Sort 的顺序加载每张有 ConfigCsv 的表
        /// </summary>
        public void Load()
        {
            // GetFields returns public instance fields only, and each of them must hold a
            // ConfigReader or the cast throws; the query is lazy and runs when the foreach starts.
            IEnumerable<ConfigReader> readers = GetType().GetFields()
                .Select(field => (ConfigReader)field.GetValue(this))
                .Where(reader => reader.GetType().GetCustomAttribute<ConfigCsvAttribute>() != null)
                .OrderBy(reader => {
                    SortAttribute sort = reader.GetType().GetCustomAttribute<SortAttribute>();
                    // Readers without Sort get int.MaxValue and load after all sorted ones;
                    // OrderBy is stable, so readers with equal order keep the order GetFields
                    // returned them in.
                    return sort == null ? int.MaxValue : sort.order;
                });
            foreach (ConfigReader reader in readers)
            {
                ConfigCsvAttribute csv = reader.GetType().GetCustomAttribute<ConfigCsvAttribute>();
                // The lambda captures this iteration's reader and csv, and each foreach pass has
                // its own variable, so a callback made later still reaches the right reader.
                ConfigSetting.Load(csv.path, (path, text) => reader.Load(text, csv));
            }
        }
    }
}
