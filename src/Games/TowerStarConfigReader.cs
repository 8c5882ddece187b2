/*
 * Reads the tower star CSV into UnitStarConfig objects. Each object goes into the shared
 * Game.config.unitStar store, not into this reader's own configs. GetConfig then finds entries in
 * that store by a level id composed from unit id and star.
 */
using UnityEngine;
using System.Collections.Generic;
using com.daldaro;

namespace Games
{
    [Sort(5)]
    [ConfigCsv("Config/TowerStar", true, false)]
    public class TowerStarConfigReader : ConfigReader<UnitStarConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitStarConfig config = new UnitStarConfig();
            config.levelId = StringUtils.GetInt32(csv, GetHeadIndex("level_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("tip"));
            config.star = StringUtils.GetInt32(csv, GetHeadIndex("star"));
            // unlock_skill holds semicolon-separated skill ids.
            config.lockSkillList = StringUtils.GetInt32List(csv, GetHeadIndex("unlock_skill"), ';');
            config.power = StringUtils.GetInt32(csv, GetHeadIndex("power"));
            config.propList = new List<Prop>();
            {
                int start = GetHeadIndex("hp");
                int end = GetHeadIndex("movement_speed");
                for (int i = start; i <= end; ++i)
                {
                    string name = GetHeadField(i);
                    // 默认就是百分比
                    float value = StringUtils.GetSingle(csv, i);
                    var prop = new Prop(name, value);
                    prop.PropType = PropType.Base;
                    config.propDict.Add(prop.Id, prop);
                    config.propList.Add(prop);
                }
                // The first row for a levelId is kept; any later row with the same id is skipped
                // without notice.
                if (!Game.config.unitStar.configs.ContainsKey(config.levelId))
                {
                    Game.config.unitStar.configs.Add(config.levelId, config);
                }
            }
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        public UnitStarConfig GetConfig(int unitId, int star)
        {
            // Packs unit and star into one id: unitId 12 with star 3 gives 120000 + 3000 + 3 =
            // 123003.
            int levelId = unitId * 10000 + 3000 + star;
            UnitStarConfig levelConfig = Game.config.unitStar.GetConfig(levelId);
            // A missing entry is logged, but null is still returned, so callers must check the
            // result.
            if (levelConfig == null)
            {
                Loger.LogErrorFormat("不存在配置 TowerStarConfig towerId={0}, star={1}", unitId, star);
            }
            return levelConfig;
        }
    }
}
