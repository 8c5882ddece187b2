/*
 * Parses tower level rows into UnitLevelConfig objects for the shared Game.config.unitLevel store,
 * which is also filled by the hero and monster level readers. Besides AI lists, skills and base
 * props, each tower row carries build, rebuild, occupy and employ values, along with an employ
 * type and argument.
 */
using System.Collections.Generic;

using UnityEngine;
using com.daldaro;
using Games.Wars;

namespace Games
{
    [Sort(3)]
    [ConfigCsv("Config/TowerLevel", true, false)]
    public class UnitLevelTowerConfigReader : ConfigReader<UnitLevelConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitLevelConfig config = new UnitLevelConfig();
            config.levelId = StringUtils.GetInt32(csv, GetHeadIndex("level_id"));
            config.name = StringUtils.GetString(csv, GetHeadIndex("name"));
            config.level = StringUtils.GetInt32(csv, GetHeadIndex("level"));
            config.power = StringUtils.GetInt32(csv, GetHeadIndex("power"));

            // ai_solider and ai_hero use commas as separators; skills uses semicolons.
            config.aiSoliders = StringUtils.GetInt32List(csv, GetHeadIndex("ai_solider"), ',');
            config.aiHeros = StringUtils.GetInt32List(csv, GetHeadIndex("ai_hero"), ',');

            config.skillList = new List<WarEnterSkillData>();
            // skillList always starts with the attack skill at level 1, whatever its id, followed
            // by each positive id from skills, also at level 1.
            int attackSkillId = StringUtils.GetInt32(csv, GetHeadIndex("atk_skill"));
            WarEnterSkillData skillData = new WarEnterSkillData();
            skillData.skillId = attackSkillId;
            skillData.skillLevel = 1;
            config.skillList.Add(skillData);

            List<int> skillIds = StringUtils.GetInt32List(csv, GetHeadIndex("skills"), ';');
            foreach (var skillId in skillIds)
            {
                // Non-positive ids are dropped, so "0" in skills adds no entry.
                if (skillId > 0)
                {
                    skillData.skillId = skillId;
                    skillData.skillLevel = 1;
                    config.skillList.Add(skillData);
                }
            }
           
            config.propList = new List<Prop>();
            {
                // Every header column between hp and movement_speed, inclusive, becomes a base
                // Prop; if movement_speed precedes hp, the loop runs zero times and propList stays
                // empty.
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
                // The cost and cooldown columns are read as integers by header name; employ_arg
                // below is the only float among them.
                config.buildCost = StringUtils.GetInt32(csv, GetHeadIndex("build_cost"));
                config.buildCd = StringUtils.GetInt32(csv, GetHeadIndex("build_CD"));
                config.rebuildCost = StringUtils.GetInt32(csv, GetHeadIndex("rebuild_cost"));
                config.occupyCost = StringUtils.GetInt32(csv, GetHeadIndex("occupy_cost"));
                config.employCost = StringUtils.GetInt32(csv, GetHeadIndex("employ_cost"));
                // Casting an int to an enum accepts any number, so a value that matches no
                // UnityEmployType member is stored as is.
                config.employType = (UnityEmployType)StringUtils.GetInt32(csv, GetHeadIndex("employ_type"));
                config.employArg = StringUtils.GetSingle(csv, GetHeadIndex("employ_arg"));
                // The first levelId added to the shared store is kept; a later duplicate from this
                // or another level table is skipped.
                if (!Game.config.unitLevel.configs.ContainsKey(config.levelId))
                {
                    Game.config.unitLevel.configs.Add(config.levelId, config);
                }
            }
        }
    }

}
