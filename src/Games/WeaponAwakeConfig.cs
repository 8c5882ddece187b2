/*
 * Per-awake weapon data, and a reader that builds one entry per WeaponAwake CSV row. Besides the
 * prop columns, each row carries awake, new_avatar and power. GetConfig(unitId, awake) rebuilds
 * the packed level id and looks it up in configs.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using com.daldaro;

namespace Games
{
    public class WeaponAwakeConfig
    {
        public int levelId;
        public string name;
        public int awake;
        public int newAvatarId;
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

    [ConfigCsv("Config/WeaponAwake", true)]
    public class WeaponAwakeConfigReader : ConfigReader<WeaponAwakeConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            WeaponAwakeConfig config = new WeaponAwakeConfig();
            config.levelId = csv.GetInt32(GetHeadIndex("level_id"));
            config.name = csv.GetString(GetHeadIndex("name"));
            config.awake = csv.GetInt32(GetHeadIndex("awake"));
            config.newAvatarId = csv.GetInt32(GetHeadIndex("new_avatar"));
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

        public WeaponAwakeConfig GetConfig(int unitId, int awake)
        {
            // Awake rows use the 4000 band: unitId 7, awake 2 → 7*10000+4000+2 = 74002. The log
            // message below labels unitId as Weaponlevel.
            int levelId = unitId * 10000 + 4000 + awake;
            var val = GetConfig(levelId);
            // On a missing entry the error is logged and null is passed back, so callers must
            // handle it.
            if (val == null)
            {
                Loger.LogErrorFormat("不存在配置 WeaponAwakeConfig Weaponlevel={0}, awake={1}", unitId, awake);
            }

            return val;
        }
    }
}
