/*
 * Per-star weapon data, and a reader that builds one entry per WeaponStar CSV row with tip text,
 * star, a semicolon-separated unlock skill list, power and the prop columns. GetConfig(unitId,
 * star) rebuilds the packed level id and looks it up in configs.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using com.daldaro;

namespace Games
{
    public class WeaponStarConfig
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
    
    [ConfigCsv("Config/WeaponStar", true)]
    public class WeaponStarConfigReader : ConfigReader<WeaponStarConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            WeaponStarConfig config = new WeaponStarConfig();

            config.levelId = csv.GetInt32(GetHeadIndex("level_id"));
            config.name = csv.GetString(GetHeadIndex("tip"));
            config.star = csv.GetInt32(GetHeadIndex("star"));
            config.lockSkillList = csv.GetInt32List(GetHeadIndex("unlock_skill"), ';');
            config.power = csv.GetInt32(GetHeadIndex("power"));

            config.propList = new List<Prop>();
            // Columns hp through movement_speed, both included, become base Props, added to
            // propList and to propDict by Prop id.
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

            // No ContainsKey check guards this add, so repeated level_id rows are not skipped
            // here.
            configs.Add(config.levelId, config);
        }

        public WeaponStarConfig GetConfig(int unitId, int star)
        {
            // Uses the same 3000 band as the hero star reader: unitId 5, star 3 → 53003. The two
            // are kept apart only because they live in separate readers.
            int levelId = unitId * 10000 + 3000 + star;
            var val = GetConfig(levelId);
            // On a missing entry the error is logged and null is returned, so callers must check
            // it.
            if (val == null)
            {
                Loger.LogErrorFormat("不存在配置 WeaponStarConfig weaponId={0}, star={1}", unitId, star);
            }

            return val;
        }
    }
}
