/*
 * Skill action that damages units around the caster at a fixed interval for a set duration.
 * OnStart plays the attack sound, can shake the camera, sets the deadline and captures the skill
 * level. While the deadline is still ahead, OnTick searches rangeRadius around the caster each
 * time the accumulated time reaches damageCD. It then applies manager.OnDamage to every hittable
 * unit outside a safe region. The action ends on the first tick at or past the deadline.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    public class SkillActionFollowHalo : SkillAction
    {

        SkillActionConfigFollowHalo actionConfig;
        float duration = 0f;
        /// <summary>
        /// Unlike duration, this is an accumulator of elapsed tick time, not an absolute time.
        /// </summary>
        float damageCD = 0f;
        int skillLv = 1;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigFollowHalo)(config.config);

            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            Game.audio.PlaySoundWarSFX(actionConfig.skillActionConfigDamage.attackSoundPath, warSkill.actionUnitAgent.position);

            if (config.bShakeEffect)
            {
                Game.camera.CameraMg.OnShakeCamera(config.shakeTime, config.shakeAmplitude, config.shakeRange, warSkill.actionUnitAgent.position);
            }

            //持续时间
            duration = actionConfig.duration + room.LTime.time;

            // Starting from 0 means the first pulse waits one full interval unless the configured
            // damageCD is 0 or below.
            damageCD = 0f;

            SkillController skillConroller = warSkill.actionUnitAgent.unitData.GetSkill(warSkill.skillInfoConfig.skillId);
            if (skillConroller != null)
            {
                skillLv = skillConroller.skillLevel;
            }
               
        }

        protected override void OnTick()
        {
            if (duration > room.LTime.time)
            {                   
                // Example: with damageCD 0.5 and deltaTime 0.2, the accumulator reads 0, 0.2, 0.4
                // and 0.6 on successive ticks, so the pulse fires on the fourth tick.
                if(damageCD>=actionConfig.damageCD)
                {
                    // Resetting to 0 drops any overshoot, so the real gap between pulses can be up
                    // to one tick longer than configured.
                    damageCD=0f;

                    //搜索符合条件的对象
                    List<UnitData> list = room.sceneData.SearchUnitList(warSkill.actionUnitAgent.unitData, actionConfig.attackRuleList.unitType, 
                        actionConfig.attackRuleList.relationType,actionConfig.attackRuleList.unitSpaceType, actionConfig.rangeRadius, true);

                    if (list.Count > 0)//有可攻击的对象                   
                    {
                        //记录上一次子弹命中点，为了避开攻击者怪物保持一段距离之后攻击距离小于攻击范围的目标的问题
                        Dictionary<int, int> damageUnitDic = new Dictionary<int, int>();

                        for (var i = 0; i < list.Count; i++)
                        {
                            //安全区域不收技能影响
                            if (room.sceneData.CheckUnitInSafeRegion(list[i]))
                                continue;

                            if (!list[i].CanGetHit)//如果不可被攻击 由于死亡或者复活时间  复活进度条结束
                                continue;

                            manager.OnDamage(warSkill.actionUnitAgent, list[i], actionConfig.attackRuleList, 
                                actionConfig.skillActionConfigDamage, list[i].AnchorAttackbyPos, skillLv,
                                warSkill.skillInfoConfig.skillId,ref damageUnitDic, warSkill.actionUnitAgent.position, null);
                        }
                    }
                }

                // Added after the check, including on the tick that fired, so the next interval
                // already includes this tick's time.
                damageCD+=room.LTime.deltaTime;

            }
            else
            {
                End();
            }
        }
    }
}
