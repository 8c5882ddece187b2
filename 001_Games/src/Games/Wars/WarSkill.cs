using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 一次释放的技能: 施法者对 attackUnit(或 attackPos)使用, 它的动作依次开始, 都结束时技能结束
    /// </summary>
    public class WarSkill
    {
        public UnitAgent actionUnitAgent;
        public SkillInfoConfig skillInfoConfig;
        public UnitData attackUnit;
        public Vector3 attackPos;
        public List<SkillAction> actionList = new List<SkillAction>();
        public float startTime;
        public float endTime = -1;

        public bool IsEnd
        {
            get { return actionList.TrueForAll(m => m.isEnd); }
        }

        /// <summary>技能从开始到结束用的时间(秒); 还没结束时是到现在的时间</summary>
        public float GetSkillEndTime()
        {
            return (endTime < 0 ? actionUnitAgent.LTime.time : endTime) - startTime;
        }
    }
}
