/*
 * Skill action that, on start, replaces every value in the caster's buff map for the current skill
 * with this action's buff config, then ends at once. It runs only when buffId is positive and
 * skillAddBuffDic already has an entry for the skill. Keys stay as they are; only their values
 * change.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    public class SkillActionBuffEffective : SkillAction
    {

        SkillActionConfigBuffCreate actionConfig;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigBuffCreate)config.config;
            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            if (actionConfig.buffId > 0 && warSkill.actionUnitAgent.unitData.skillAddBuffDic.ContainsKey(warSkill.skillInfoConfig.skillId))
            {
                //改变当前buff的附加条件
                Dictionary<int, SkillActionConfigBuffCreate> skillAddBuffDic = warSkill.actionUnitAgent.unitData.skillAddBuffDic[warSkill.skillInfoConfig.skillId];
                if (skillAddBuffDic.Count > 0)
                {
                    // The keys are copied into an array first, so the loop never iterates over
                    // Keys while the dictionary is being written to.
                    int[] newKeys = new int[skillAddBuffDic.Count];
                    skillAddBuffDic.Keys.CopyTo(newKeys, 0);
                    for (int i = 0; i < skillAddBuffDic.Count; i++)
                    {
                        skillAddBuffDic[newKeys[i]] = actionConfig;//添加有效buff                    
                    }
                }
            }

            End();
        }
    }
}
