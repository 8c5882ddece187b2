/*
 * Skill action that puts the caster into a damage-absorption state for a set duration and releases
 * the total absorbed as area damage at the end. OnStart sets the absorption flag, the absorbed
 * counter and the cap on the caster's UnitData, and records the deadline. It also captures the
 * skill level and the effect anchor for later. When the deadline arrives, OnTick reads the
 * absorbed total. If the total is positive and rate is nonzero, it plays a sound and an effect and
 * damages each hittable unit within rangeRadius that is outside a safe region. It always restores
 * the three fields and ends.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    public class SkillActionDamageAbsorption : SkillAction
    {
        SkillActionConfigDamageAbsorption actionConfig;
        float duration = 0f;
        Transform parent;
        /// <summary>
        /// Stays 1 unless the caster has a controller for this skill, and is used only when the
        /// stored damage is released.
        /// </summary>
        int skillLv = 1;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigDamageAbsorption)config.config;

            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            //震动
            if (config.bShakeEffect)
            {
                Game.camera.CameraMg.OnShakeCamera(config.shakeTime, config.shakeAmplitude, config.shakeRange, warSkill.actionUnitAgent.position);
            }

            warSkill.actionUnitAgent.unitData.isDamageAbsorption = true;//是否开启吸收伤害状态
            warSkill.actionUnitAgent.unitData.haveAbsorptionDamage = 0f;//已经吸收的伤害量 
            warSkill.actionUnitAgent.unitData.maxAbsorptionDamage = actionConfig.absorptionDamage;// 可吸收的最大值（为0时 全部吸收）
            // An absolute room time; OnTick compares it against the current time.
            duration = actionConfig.duration + room.LTime.time;//持续时间

            //得到技能等级
            SkillController skillConroller = warSkill.actionUnitAgent.unitData.GetSkill(warSkill.skillInfoConfig.skillId);
            if (skillConroller != null)
            {
                skillLv = skillConroller.skillLevel;
            }
               
            //显示特效            
            parent = warSkill.actionUnitAgent.modelTform;
            if (actionConfig.effectConfig.followSelf && actionConfig.effectConfig.isShotPos)
            {
                parent = warSkill.actionUnitAgent.shotTform;
            }
        }

        protected override void OnTick()
        {
            // Unlike the actions that use a strict comparison, this one also fires on a tick that
            // lands exactly on the deadline.
            if (duration <= room.LTime.time)//吸收时间结束
            {
                // When nothing was absorbed or rate is 0, the damage release is skipped but the
                // state below is still reset.
                if (warSkill.actionUnitAgent.unitData.haveAbsorptionDamage > 0f && actionConfig.rate != 0f)//消耗的时间内有伤害
                {
                    Game.audio.PlaySoundWarSFX(actionConfig.soundPath, warSkill.actionUnitAgent.position); 

                    //播放爆炸特效
                    if (!string.IsNullOrEmpty(actionConfig.effectConfig.effectPath))
                    {
                        SkillBullet bullet = manager.GetEffectFromPool(actionConfig.effectConfig.effectPath,
                                                parent,
                                                actionConfig.effectConfig.followSelf,
                                                actionConfig.effectConfig.pathOffset
                                                );

                        bullet.OnStart(room, actionConfig.effectConfig.life);
                        manager.skillBulletList.Add(bullet);
                    }

                    //搜索符合条件的对象
                    List<UnitData> list = room.sceneData.SearchUnitList(warSkill.actionUnitAgent.unitData, actionConfig.attackRuleList.unitType,
                        actionConfig.attackRuleList.relationType, actionConfig.attackRuleList.unitSpaceType, actionConfig.rangeRadius, true);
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

                            //常规伤害                            
                            DamageData data = new DamageData();
                            // Damage is built by hand rather than through manager.OnDamage, so
                            // only the sender, skill level and final value are filled in.
                            data.AttackSend = warSkill.actionUnitAgent.unitData;           

                            data.damageInfBaseCSV = new DamageInfBaseCSV();                       
                            data.damageInfBaseCSV.skillLv = skillLv;
                            // Each target takes the full amount, not a share: 300 absorbed with
                            // rate 1.5 deals 450 to every unit in range.
                            data.damageInfBaseCSV.resultVal = warSkill.actionUnitAgent.unitData.haveAbsorptionDamage * actionConfig.rate;

                            list[i].OnTakeDamage(data, null, false, true);//不飘血
                        }
                    }              
                }

                //恢复状态
                warSkill.actionUnitAgent.unitData.isDamageAbsorption = false;
                warSkill.actionUnitAgent.unitData.haveAbsorptionDamage = 0f;
                warSkill.actionUnitAgent.unitData.maxAbsorptionDamage = 0f;
                End();
            }
        }
    }
}
