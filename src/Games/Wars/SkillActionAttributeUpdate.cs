/*
 * Skill action that raises one caster property in steps toward a fixed ceiling for a limited time.
 * OnStart fixes both the step size and the ceiling, each from a percentage of a caster property
 * plus an optional base value scaled by skill level. Neither is recomputed later. OnTick ends the
 * action once the deadline passes; otherwise, every cd seconds, it adds one step to propId, capped
 * at the ceiling, and can spawn a pooled effect for each step. The parent transform is resolved
 * once in OnStart and reused by every step effect.
 */
using UnityEngine;

namespace Games.Wars
{
    public class SkillActionAttributeUpdate : SkillAction
    {
        SkillActionConfigAttributeUpdate actionConfig;
        float duration = 0f;
        float updatePropVal = 0f;
        float finalPropVal = 0f;
        /// <summary>
        /// The absolute room time at which the next step may apply.
        /// </summary>
        float cd = 0f;
        /// <summary>
        /// Cached so that the step effects spawned in OnTick share the anchor chosen at start.
        /// </summary>
        Transform parent;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigAttributeUpdate)(config.config);

            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            Game.audio.PlaySoundWarSFX(actionConfig.soundPath, warSkill.actionUnitAgent.position);

            if (config.bShakeEffect)
            {
                Game.camera.CameraMg.OnShakeCamera(config.shakeTime, config.shakeAmplitude, config.shakeRange, warSkill.actionUnitAgent.position);
            }

            //持续时间
            duration = actionConfig.duration + room.LTime.time;

            // The first step comes one cd interval after start, not at start.
            cd = room.LTime.time + actionConfig.cd;

            //属性增幅
            //算出目标属性
            int lv = 1;
            SkillController skillConroller = warSkill.actionUnitAgent.unitData.GetSkill(warSkill.skillInfoConfig.skillId);
            if (skillConroller != null)
            {
                lv = skillConroller.skillLevel;
            }

            float updateBassValue = 0f;
            // The base value is looked up only when the config key is positive; 0 or below means
            // no flat bonus.
            if (actionConfig.updateBassValue > 0)
            {
                updateBassValue = Game.config.skillValue.GetConfigs(actionConfig.updateBassValue, lv);
            }

            //当前要增加的百分比属性
            float updatePropV = warSkill.actionUnitAgent.prop.GetProp(actionConfig.updatePropId, PropType.Final);
            // Example: source property 500 with updateRate 10 and base 20 gives a step of 70.
            updatePropVal = updatePropV * actionConfig.updateRate * 0.01f + updateBassValue;


            //最终目标属性
            float finalBassValue = 0f;
            if (actionConfig.aimBassValue > 0)
            {
                finalBassValue = Game.config.skillValue.GetConfigs(actionConfig.aimBassValue, lv);
            }
            float oldPropVal = warSkill.actionUnitAgent.prop.GetProp(actionConfig.aimPropId, PropType.Final);
            // The ceiling is taken from aimPropId at start, e.g. 2000 with aimRate 50 and no base
            // gives 1000.
            finalPropVal = oldPropVal * actionConfig.aimRate * 0.01f + finalBassValue;

            parent = warSkill.actionUnitAgent.modelTform;
            if (actionConfig.effectConfig.followSelf && actionConfig.effectConfig.isShotPos)
            {
                parent = warSkill.actionUnitAgent.shotTform;
            }

            // The start effect needs both the putEffect flag and a non-empty path.
            if (actionConfig.putEffect && !string.IsNullOrEmpty(actionConfig.effectConfig.effectPath))
            {
                SkillBullet bullet = manager.GetEffectFromPool(actionConfig.effectConfig.effectPath,
                                        parent,
                                        actionConfig.effectConfig.followSelf,
                                        actionConfig.effectConfig.pathOffset
                                        );

                bullet.OnStart(room, actionConfig.effectConfig.life);
                manager.skillBulletList.Add(bullet);
            }
        }

        protected override void OnTick()
        {
            // The deadline is checked first, so a tick past it ends the action without one last
            // step, even if cd has also elapsed.
            if (duration < room.LTime.time)
            {
                End();
            }
            else if (cd < room.LTime.time)
            {
                // The next step time counts from the current time, so a late tick does not queue
                // catch-up steps.
                cd = room.LTime.time + actionConfig.cd;

                //获取属性对应数值
                float oldVal = warSkill.actionUnitAgent.prop.GetProp(actionConfig.propId, PropType.Final);
                // If the property is already at or above the ceiling, nothing changes and no step
                // effect plays.
                if (oldVal < finalPropVal)
                {
                    // Example: 950 plus a step of 70 would pass a ceiling of 1000, so the value is
                    // set to exactly 1000.
                    if (oldVal + updatePropVal <= finalPropVal)
                    {
                        oldVal += updatePropVal;
                    }
                    else
                    {
                        oldVal = finalPropVal;
                    }

                    warSkill.actionUnitAgent.prop.SetProp(actionConfig.propId, PropType.Final, oldVal);

                    if (actionConfig.updateEffect && !string.IsNullOrEmpty(actionConfig.updateEffectConfig.effectPath))
                    {
                        SkillBullet bullet = manager.GetEffectFromPool(actionConfig.updateEffectConfig.effectPath,
                                                parent,
                                                actionConfig.updateEffectConfig.followSelf,
                                                actionConfig.updateEffectConfig.pathOffset
                                                );

                        bullet.OnStart(room, actionConfig.updateEffectConfig.life);
                        manager.skillBulletList.Add(bullet);
                    }
                }
            }
        }
    }
}
