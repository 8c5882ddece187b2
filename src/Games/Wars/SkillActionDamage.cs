/*
 * Skill action that deals one instant round of damage and then ends. It plays the attack sound and
 * asks the manager for up to maxTargetsSelect targets, based on the skill's target unit and
 * position. It then resolves the skill level and can shake the camera. Finally it calls
 * manager.OnDamage for each target that is outside a safe region and can be hit. One fresh
 * damageUnitDic is shared by reference across every OnDamage call in the round.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    public class SkillActionDamage : SkillAction
    {
        public SkillActionConfigDamage actionConfig;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigDamage)config.config;

            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            Game.audio.PlaySoundWarSFX(actionConfig.attackSoundPath, warSkill.actionUnitAgent.position);
       
            //搜索可以作用的目标
            List<UnitData> selectUnitDatas = manager.SelectAttackTarget(actionConfig.maxTargetsSelect,
                                                warSkill.skillInfoConfig, warSkill.actionUnitAgent,
                                                warSkill.attackUnit, warSkill.attackPos,
                                                actionConfig.attackRuleList, actionConfig);

            // Skill level defaults to 1 when the caster has no controller for this skill id.
            int lv = 1;
            SkillController skillConroller = warSkill.actionUnitAgent.unitData.GetSkill(warSkill.skillInfoConfig.skillId);
            if (skillConroller != null)
            {
                lv = skillConroller.skillLevel;
            }

            //记录上一次子弹命中点，为了避开攻击者怪物保持一段距离之后攻击距离小于攻击范围的目标的问题
            System.Collections.Generic.Dictionary<int,int> damageUnitDic = new Dictionary<int, int>();

            //震动
            if (config.bShakeEffect)
            {
                Game.camera.CameraMg.OnShakeCamera(config.shakeTime,config.shakeAmplitude,config.shakeRange, warSkill.actionUnitAgent.position);
            }

            // Targets are checked one by one; skipping one does not change how many the manager
            // selected.
            for (int i = 0; i < selectUnitDatas.Count; i++)
            {
                //安全区域不收技能影响
                if (room.sceneData.CheckUnitInSafeRegion(selectUnitDatas[i]))
                    continue;

                if(!selectUnitDatas[i].CanGetHit)//如果不可被攻击 由于死亡或者复活时间  复活进度条结束
                    continue;

                // The target's AnchorAttackbyPos is passed as the hit point and the caster's
                // position as the source. The same damageUnitDic goes to every target, so anything
                // OnDamage records for one hit is visible to the next.
                manager.OnDamage(warSkill.actionUnitAgent, selectUnitDatas[i], actionConfig.attackRuleList, actionConfig, selectUnitDatas[i].AnchorAttackbyPos, lv, warSkill.skillInfoConfig.skillId, ref damageUnitDic, warSkill.actionUnitAgent.position, null);
            }

            // End is called whether or not any target was hit.
            End();
        }
    }
}
