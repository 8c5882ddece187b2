/*
 * Parses hero level rows into UnitLevelConfig objects and stores them in the shared
 * Game.config.unitLevel store, which the monster and tower level readers also fill. Each row
 * yields AI id lists, a skill list led by the attack skill, and base props taken from the
 * hp..movement_speed columns.
 */
using System.Collections.Generic;

using UnityEngine;
using com.daldaro;
using Games.Wars;

namespace Games
{
    [Sort(1)]
    [ConfigCsv("Config/HeroLevel", true, false)]
    public class UnitLevelHeroConfigReader : ConfigReader<UnitLevelConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitLevelConfig config = new UnitLevelConfig();
            config.levelId = StringUtils.GetInt32(csv, GetHeadIndex("level_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            config.level = StringUtils.GetInt32(csv, GetHeadIndex("level"));
            config.power = StringUtils.GetInt32(csv, GetHeadIndex("power"));

            // ai_solider and ai_hero are comma-separated, while skills below uses semicolons.
            config.aiSoliders = StringUtils.GetInt32List(csv, GetHeadIndex("ai_solider"), ',');
            config.aiHeros = StringUtils.GetInt32List(csv, GetHeadIndex("ai_hero"), ',');

            config.skillList = new List<WarEnterSkillData>();
            // The attack skill always sits first in skillList at level 1, even when its id is
            // zero; ids from skills follow in column order.
            int attackSkillId = StringUtils.GetInt32(csv, GetHeadIndex("atk_skill"));
            WarEnterSkillData skillData = new WarEnterSkillData();
            skillData.skillId = attackSkillId;
            skillData.skillLevel = 1;
            config.skillList.Add(skillData);

            List<int> skillIds = StringUtils.GetInt32List(csv, GetHeadIndex("skills"), ';');
            foreach(var skillId in skillIds)
            {
                // Ids of zero or below in skills are skipped, so placeholder entries add nothing.
                if (skillId > 0)
                {
                    skillData.skillId = skillId;
                    skillData.skillLevel = 1;
                    config.skillList.Add(skillData);
                }
            }
           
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
                // All three level readers share this store, so the first row added for a levelId
                // is kept, and a later row with that id from any of those tables is dropped.
                if (!Game.config.unitLevel.configs.ContainsKey(config.levelId))
                {
                    Game.config.unitLevel.configs.Add(config.levelId, config);
                }
            }
        }
    }

}
