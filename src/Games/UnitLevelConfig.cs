/*
 * Holds one unit-level config row; props are kept both as a list and as a dictionary by Id, and
 * GetPropVal reads only the dictionary.
 */
using System.Collections.Generic;
using Games.Wars;

namespace Games
{
    /// <summary>
    /// 单位(英雄, 怪物, 塔, 武器)某一等级的配置
    /// </summary>
    public class UnitLevelConfig
    {
        public int levelId;
        public string name;
        public int level;
        public int power;
        public List<int> aiSoliders = new List<int>();
        public List<int> aiHeros = new List<int>();
        public List<WarEnterSkillData> skillList = new List<WarEnterSkillData>();
        public List<Prop> propList = new List<Prop>();
        /// <summary>
        /// GetPropVal reads only propDict, so a prop added to propList alone is not found.
        /// </summary>
        public Dictionary<int, Prop> propDict = new Dictionary<int, Prop>();

        /// <summary>怪物死亡给的能量</summary>
        public int deathCost;
        public int buildCost;
        public int buildCd;
        public int rebuildCost;
        public int occupyCost;
        public int employCost;
        public UnityEmployType employType;
        public float employArg;

        /// <summary>没有该属性时为 0</summary>
        public float GetPropVal(int propId)
        {
            Prop prop;
            // Returns the stored Prop's val as is, whatever its PropType.
            return propDict.TryGetValue(propId, out prop) ? prop.val : 0;
        }

        /// <summary>
        /// Casts to int, so PropEnum.Defence looks up Id 25.
        /// </summary>
        public float GetPropVal(PropEnum propId)
        {
            return GetPropVal((int)propId);
        }
    }
}
