/*
 * Holds the data handed to a battle when it starts: per-skill entries, per-unit stats, legions
 * built from a hero, a main base and towers, and top-level PVE and PVP ladder records that hold
 * lists of those legions. Nesting runs from WarEnterPVEData or WarEnterPVPLadderData through
 * WarEnterPVELegionData into WarEnterUnitData and its WarEnterSkillData list. Every list and
 * nested object field is created at declaration, so a freshly constructed record has empty
 * collections and non-null children instead of null. Beyond Clone on the skill struct, these types
 * carry no behavior.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Games.Wars
{
    [Serializable]
    public struct WarEnterSkillData
    {
        /// <summary>
        /// 技能ID
        /// </summary>
        public int skillId;
        /// <summary>
        /// 技能等级
        /// </summary>
        public int skillLevel;

        /// <summary>
        /// Builds a new value from both fields; since this is a struct, plain assignment gives the
        /// same copy, and any field added later must also be listed here to be cloned.
        /// </summary>
        public WarEnterSkillData Clone()
        {
            return new WarEnterSkillData()
            {
                skillId = skillId,
                skillLevel = skillLevel,
            };
        }
    }
    /// <summary>
    /// 进入战场的角色数据(自己发起的pve,自己防守的pve)
    /// </summary>
    [Serializable]
    public class WarEnterUnitData
    {
        public string name;
        /// <summary>
        /// 兵种ID/塔ID/英雄
        /// </summary>
        public int unitId;
        /// <summary>
        /// 等级
        /// </summary>
        public int unitLevel;
        /// <summary>
        /// 星级
        /// </summary>
        public int unitStar;
        /// <summary>
        /// 进阶
        /// </summary>
        public int unitGrade;
        /// <summary>
        /// 武器ID
        /// </summary>
        public int weaponId;
        /// <summary>
        /// 武器等级
        /// </summary>
        public int weaponLevel;
        /// <summary>
        /// 武器星级
        /// </summary>
        public int weaponStar;
        /// <summary>
        /// 武器进阶
        /// </summary>
        public int weaponGrade;
        /// <summary>
        /// 武器觉醒:0:未觉醒,1:觉醒
        /// </summary>
        public int weaponAwake;
        /// <summary>
        /// 头像ID
        /// </summary>
        public int avatarId;
        /// <summary>
        /// 外挂的调整属性
        /// </summary>
        public List<int> retrofitAttributeList = new List<int>();
        /// <summary>
        /// 宝石属性
        /// </summary>
        public List<int> stoneList = new List<int>();
        /// <summary>
        /// 装备属性
        /// </summary>
        public List<int> equipmentList = new List<int>();
        /// <summary>
        /// 技能列表
        /// </summary>
        [SerializeField]
        public List<WarEnterSkillData> skillList = new List<WarEnterSkillData>();
    }
    /// <summary>
    /// pve
    /// </summary>
    [Serializable]
    public class WarEnterPVEData
    {
        /// <summary>
        /// Defaults to false, so only callers that set it explicitly mark a battle as the first
        /// tutorial.
        /// </summary>
        public bool isFirstTutorial = false;
        /// <summary>
        /// 关卡数据
        /// </summary>
        public int stageId;
        public StageType stageType;
        public int ownRoleId;
        public float monsterLifeTime;
        public int monsterAllCount;
        public ActivityType activityType;
        /// <summary>
        /// 自己进攻的队列
        /// </summary>
        [SerializeField]
        public List<WarEnterPVELegionData> legionList = new List<WarEnterPVELegionData>();
    }
    /// <summary>
    /// 自己进入战场的军团数据
    /// </summary>
    [Serializable]
    public class WarEnterPVELegionData
    {
        /// <summary>
        /// Created at declaration along with hero, mianbaseUnit and towerList, so a new legion can
        /// be filled in field by field without null checks.
        /// </summary>
        [SerializeField]
        public RoleInfo roleInfo = new RoleInfo();
        /// <summary>
        /// 英雄
        /// </summary>
        [SerializeField]
        public WarEnterUnitData hero = new WarEnterUnitData();
        /// <summary>
        /// 大本营
        /// </summary>
        [SerializeField]
        public WarEnterUnitData mianbaseUnit = new WarEnterUnitData();
        /// <summary>
        /// 塔列表
        /// </summary>
        [SerializeField]
        public List<WarEnterUnitData> towerList = new List<WarEnterUnitData>();
    }
    /// <summary>
    /// 大本营数据
    /// </summary>
    public class WarEnterMainbaseData
    {
        /// <summary>
        /// This class carries no [Serializable] attribute, unlike the surrounding data classes, so
        /// Unity's serializer does not store it as a nested field.
        /// </summary>
        public int legionId;
        public Vector3 position;
        public WarEnterUnitData unit = new WarEnterUnitData();
        /// <summary>
        /// Only rotation has an explicit initializer, but position, as a Vector3 struct, also
        /// starts at zero.
        /// </summary>
        public Vector3 rotation = Vector3.zero;
    }
    /// <summary>
    /// pvp竞技场
    /// </summary>
    [Serializable]
    public class WarEnterPVPLadderData
    {
        public int stageId;
        public int ownRoleId;
        public int otherRoleId;

        /// <summary>
        /// Preset to PVPLadder, so a new ladder record reports that stage type unless overwritten.
        /// </summary>
        public StageType stageType = StageType.PVPLadder;
        [SerializeField]
        public List<WarEnterPVELegionData> legionList = new List<WarEnterPVELegionData>();
        /// <summary>
        /// Holds the second side's legions in the same WarEnterPVELegionData type as legionList, so
        /// both sides are described alike.
        /// </summary>
        [SerializeField]
        public List<WarEnterPVELegionData> ohterLegionList = new List<WarEnterPVELegionData>();
    }
    /// <summary>
    /// Groups WarEnterLegionData entries, a type distinct from WarEnterPVELegionData, under one
    /// groupId.
    /// </summary>
    public class WarEnterGroupData
    {
        public int groupId;
        public List<WarEnterLegionData> legionList = new List<WarEnterLegionData>();
    }
}
