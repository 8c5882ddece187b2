/*
 * Skill action that trades part of one caster property for a temporary gain in another. On start
 * it deducts costRate percent of the cost property, adds replyRate percent of that deducted amount
 * to the target property, and can spawn a pooled effect. Each tick it waits for the deadline to
 * pass, then takes the same granted amount back off the target property, clamped at zero, and
 * ends. getPropVal carries the granted amount from OnStart to OnTick so that the removal matches
 * the grant.
 */
using UnityEngine;

namespace Games.Wars
{
    public class SkillActionAttributeReply : SkillAction
    {
        SkillActionConfigAttributeReply actionConfig;
        /// <summary>
        /// Holds an absolute deadline in room time, not a length; OnStart sets it to the current
        /// time plus the configured duration.
        /// </summary>
        float duration = 0f;
        float getPropVal = 0f;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigAttributeReply)config.config;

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

            //消耗血量
            float oldVal = warSkill.actionUnitAgent.prop.GetProp(actionConfig.costPropId, PropType.Final);
            // The cost is a percentage of the current final value, e.g. 1000 with costRate 20
            // gives 200, leaving 800.
            float costPropVal = oldVal * actionConfig.costRate * 0.01f;
            warSkill.actionUnitAgent.prop.SetProp(actionConfig.costPropId, PropType.Final, oldVal - costPropVal);

            //护盾拿取
            float oldPropVal = warSkill.actionUnitAgent.prop.GetProp(actionConfig.propId, PropType.Final);
            // The gain is a percentage of what was paid, not of any stat, e.g. 200 paid with
            // replyRate 50 grants 100.
            getPropVal = actionConfig.replyRate * 0.01f * costPropVal;
            float newPropVal = oldPropVal + getPropVal;
            warSkill.actionUnitAgent.prop.SetProp(actionConfig.propId, PropType.Final, newPropVal);

            //显示特效            
            Transform parent = warSkill.actionUnitAgent.modelTform;
            // The effect attaches to the shot transform only when it both follows the caster and
            // asks for the shot position; otherwise it uses the model transform.
            if (actionConfig.effectConfig.followSelf && actionConfig.effectConfig.isShotPos)
            {
                parent = warSkill.actionUnitAgent.shotTform;
            }

            if (!string.IsNullOrEmpty(actionConfig.effectConfig.effectPath))
            {
                SkillBullet bullet = manager.GetEffectFromPool(actionConfig.effectConfig.effectPath,
                                        parent,
                                        actionConfig.effectConfig.followSelf,
                                        actionConfig.effectConfig.pathOffset
                                        );

                // The effect is started with the action's duration, not with effectConfig.life.
                bullet.OnStart(room, actionConfig.duration);
                manager.skillBulletList.Add(bullet);
            }

        }

        protected override void OnTick()
        {
            // The comparison is strict, so the gain is removed on the first tick after the
            // deadline has passed.
            if (duration < room.LTime.time)
            {
                float oldVal = warSkill.actionUnitAgent.prop.GetProp(actionConfig.propId, PropType.Final);
                float newPropVal = oldVal - getPropVal;
                // The property may have dropped below the granted amount during the duration, so
                // the result is clamped to zero.
                if (newPropVal < 0)
                {
                    newPropVal = 0;
                }
                warSkill.actionUnitAgent.prop.SetProp(actionConfig.propId, PropType.Final, newPropVal);

                End();
            }
        }
    }
}
