/*
 * Runs a taunt in two phases. OnStart deals one round of damage through SelectAttackTarget and
 * OnDamage, resets the stack counters and the unit's mockingReplyEnemyList, raises isMockingReply
 * and builds the plus and minus bonus props. Each OnTick then compares the list's count with the
 * stacks already applied and adds or removes the difference. After the end time it strips the
 * applied stacks, clears the list and the flag, and ends. The enemy list lives on the unit's data,
 * and this class only clears it and reads its count.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
	/// <summary>
	/// Taunt. It damages the selected targets once at start. While the duration lasts, the caster
	/// gains one stack of a percentage attribute bonus per enemy counted in mockingReplyEnemyList.
	/// All counted stacks are removed at the end.
	/// </summary>
	public class SkillActionMockingReply : SkillAction
	{

        SkillActionConfigMockingReply actionConfig;

        /// <summary>
        /// Absolute end time on the room clock, set at start as LTime.time plus the configured
        /// duration.
        /// </summary>
        float duration = 0f;

        /// <summary>
        /// After each tick's update, enemyCount and preEnemyCount both equal the number of bonus
        /// stacks currently on the unit.
        /// </summary>
        int enemyCount = 0; //敌人数量
        int preEnemyCount = 0;//之前计算得到的敌人数量
        int skillLv = 1;//技能等级

        /// <summary>
        /// Both props are built once per cast from replyValue as a percentage, so replyValue 20
        /// gives +0.2 per stack and -0.2 to undo one.
        /// </summary>
        Prop prop;//属性增幅
        Prop removeProp;//属性增幅 反向作用

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = (SkillActionConfigMockingReply)(config.config);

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

            // The level stays 1 when the unit has no controller for this skill, and it feeds the
            // start damage.
            SkillController skillConroller = warSkill.actionUnitAgent.unitData.GetSkill(warSkill.skillInfoConfig.skillId);
            if (skillConroller != null)
            {
                skillLv = skillConroller.skillLevel;
            }

            //开启嘲讽
            List<UnitData> selectUnitDatas = manager.SelectAttackTarget(actionConfig.skillActionConfigDamage.maxTargetsSelect,
                                                warSkill.skillInfoConfig, warSkill.actionUnitAgent,
                                                warSkill.attackUnit, warSkill.attackPos,
                                                actionConfig.attackRuleList, actionConfig.skillActionConfigDamage);


            // With no targets selected, no damage is dealt, but the stacking phase below still
            // starts.
            if (selectUnitDatas.Count>0)
            {
                //记录上一次子弹命中点，为了避开攻击者怪物保持一段距离之后攻击距离小于攻击范围的目标的问题
                Dictionary<int, int> damageUnitDic = new Dictionary<int, int>();

                for (int i = 0; i < selectUnitDatas.Count; i++)
                {               
                    //安全区域不收技能影响
                    if (room.sceneData.CheckUnitInSafeRegion(selectUnitDatas[i]))
                        continue;

                    if (!selectUnitDatas[i].CanGetHit)//如果不可被攻击 由于死亡或者复活时间  复活进度条结束
                        continue;

                    manager.OnDamage(warSkill.actionUnitAgent, selectUnitDatas[i], actionConfig.attackRuleList, 
                        actionConfig.skillActionConfigDamage, selectUnitDatas[i].AnchorAttackbyPos, skillLv,
                        warSkill.skillInfoConfig.skillId, ref damageUnitDic, warSkill.actionUnitAgent.position, null);
                }
            }

            // Stack counts and the enemy list start empty for each cast, so an earlier cast's
            // enemies are not counted.
            enemyCount = 0;
            preEnemyCount = 0;
            warSkill.actionUnitAgent.unitData.isMockingReply = true;//可以开始获得属性
            warSkill.actionUnitAgent.unitData.mockingReplyEnemyList.Clear();

            //属性增幅
            prop = Prop.Create(actionConfig.propId, PropType.Final, actionConfig.replyValue * 0.01f);
            //属性增幅 反向作用
            removeProp = Prop.Create(actionConfig.propId, PropType.Final, actionConfig.replyValue * -0.01f);
        }

        protected override void OnTick()
        {
            // Strict comparison, so the bonus still holds on the tick that reaches the end time
            // exactly.
            if(duration<room.LTime.time)//持续时间结束
            {
                //移除属性
                for (int i = 0; i < enemyCount; i++)
                {
                    warSkill.actionUnitAgent.unitData.prop.AddProp(removeProp);
                }

                warSkill.actionUnitAgent.unitData.mockingReplyEnemyList.Clear();
                warSkill.actionUnitAgent.unitData.isMockingReply = false;
                End();
                return;
            }
            else// 持续时间内
            {
                //加敌人的数量增幅属性
                if (warSkill.actionUnitAgent.unitData.mockingReplyEnemyList.Count > 0 &&
                    warSkill.actionUnitAgent.unitData.mockingReplyEnemyList.Count != enemyCount)
                {
                    enemyCount = warSkill.actionUnitAgent.unitData.mockingReplyEnemyList.Count;

                    if(preEnemyCount!=enemyCount)
                    {
                        //当个体增减的时候  直接加属性
                        //计算差值
                        for (int i = preEnemyCount; i < enemyCount; i++)
                        {
                            warSkill.actionUnitAgent.unitData.prop.AddProp(prop);
                        }
                        for (int i = enemyCount; i < preEnemyCount; i++)
                        {
                            warSkill.actionUnitAgent.unitData.prop.AddProp(removeProp);
                        }

                        // Saved so the next change is measured against what is actually applied.
                        preEnemyCount=enemyCount;
                    }
                }
            }

            
        }


	}
}
