/*
 * Per-star unit data, and a reader that builds one entry per HeroStar CSV row passed to ParseCsv.
 * Each row supplies a level id, tip text, star, a semicolon-separated unlock skill list, power and
 * the prop columns. GetConfig(unitId, star) rebuilds the packed level id and looks it up in
 * configs.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using com.daldaro;

namespace Games
{
    public class UnitStarConfig
    {
        public int levelId;
        public string name;
        public int star;
        public List<int> lockSkillList = new List<int>();
        public List<Prop> propList = new List<Prop>();
        public Dictionary<int, Prop> propDict = new Dictionary<int, Prop>();
        public int power;

        private PropAttachData _protoAttachData;
        /// <summary>
        /// Built from propList on the first read, then the same instance is returned on later
        /// reads.
        /// </summary>
        public PropAttachData protoAttachData
        {
            get {
                if (_protoAttachData == null)
                {
                    _protoAttachData = new PropAttachData(propList);
                }
                return _protoAttachData;
            }
        }
    }

    [ConfigCsv("Config/HeroStar", true)]
    public class UnitStarConfigReader : ConfigReader<UnitStarConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            UnitStarConfig config = new UnitStarConfig();

            config.levelId = csv.GetInt32(GetHeadIndex("level_id"));
            config.name = csv.GetString(GetHeadIndex("tip"));
            config.star = csv.GetInt32(GetHeadIndex("star"));
            config.lockSkillList = csv.GetInt32List(GetHeadIndex("unlock_skill"), ';');
            config.power = csv.GetInt32(GetHeadIndex("power"));

            config.propList = new List<Prop>();
            // Each column from hp through movement_speed, both included, becomes a base Prop.
            // Props are stored in both propList and propDict, keyed by the Prop id.
            int startIndex = GetHeadIndex("hp");
            int endIndex = GetHeadIndex("movement_speed");
            for (int i = startIndex; i <= endIndex; i++)
            {
                string field = GetHeadField(i);
                float value = csv.GetSingle(i);
                Prop prop = new Prop(field, value);
                prop.PropType = PropType.Base;
                
                config.propDict.Add(prop.Id, prop);
                config.propList.Add(prop);
            }

            // No ContainsKey check guards this add, unlike the weapon level reader.
            configs.Add(config.levelId, config);
        }

        public UnitStarConfig GetConfig(int unitId, int star)
        {
            // Packs the id as unitId 12, star 5 → 12*10000+3000+5 = 123005. The 3000 band marks
            // star rows, and a star of 1000 or more would reach the next band.
            int levelId = unitId * 10000 + 3000 + star;
            var val = GetConfig(levelId);
            // A missing entry is logged and null is still returned, so callers must check the
            // result.
            if (val == null)
            {
                Loger.LogErrorFormat("不存在配置 HeroStarConfig heroId={0}, star={1}", unitId, star);
            }

            return val;
        }
    }



}
