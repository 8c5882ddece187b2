/*
 * Per-grade weapon data, and a reader that builds one entry per WeaponGrade CSV row, with tip
 * text, grade, power and prop columns. GetConfig(unitId, grade) rebuilds the packed level id and
 * looks it up in configs.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using com.daldaro;

namespace Games
{
    public class WeaponGradeConfig
    {
        public int levelId;
        public string name;
        public int grade;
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

    [ConfigCsv("Config/WeaponGrade", true)]
    public class WeaponGradeConfigReader : ConfigReader<WeaponGradeConfig>
    {
        public override void ParseCsv(string[] csv)
        {
            WeaponGradeConfig config = new WeaponGradeConfig();
            config.levelId = csv.GetInt32(GetHeadIndex("level_id"));
            config.name = csv.GetString(GetHeadIndex("tip"));
            config.grade = csv.GetInt32(GetHeadIndex("grade"));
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

        public WeaponGradeConfig GetConfig(int unitId, int grade)
        {
            // Grade rows use the 2000 band: unitId 3, grade 4 → 3*10000+2000+4 = 32004. A grade of
            // 1000 or more would reach the 3000 star band.
            int levelId = unitId * 10000 + 2000 + grade;
            var val = GetConfig(levelId);
            // On a missing entry the error is logged and null is returned, so callers must check
            // it.
            if (val == null)
            {
                Loger.LogErrorFormat("不存在配置 WeaponGradeConfig Weaponlevel={0}, grade={1}", unitId, grade);
            }

            return val;
        }
    }
}
