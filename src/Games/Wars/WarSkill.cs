/*
 * One skill cast: the caster's agent, the skill config, the target unit or position, and the
 * skill's actions. The cast is finished when every action reports isEnd, which is already true for
 * an empty action list.
 */
using System.Collections.Generic;
using System.Reflection;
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

        public bool IsEnd
        {
            get { return actionList.TrueForAll(m => m.isEnd); }
        }

        /// <summary>技能的时长(秒), 开始时就知道: 它的动作里最长的持续时间(duration)</summary>
        public float GetSkillEndTime()
        {
            float length = 0;
            foreach (SkillAction action in actionList)
            {
                // The duration is read by reflection from each action's config. Configs without a
                // public field named duration are skipped, and an empty list gives 0; for example,
                // durations 1.5 and 3 give 3.
                FieldInfo duration = action.config.config == null ? null : action.config.config.GetType().GetField("duration");
                if (duration != null)
                {
                    length = Mathf.Max(length, (float)duration.GetValue(action.config.config));
                }
            }
            return length;
        }
    }
}
