/*
 * Runs skills for a battle room. StartSkill builds a WarSkill with one action per configured
 * action, sets the caster's cooldown and starts every action. Update ticks active skills and drops
 * ended ones, returns expired effects to a pool, and checks passive skills whose trigger condition
 * is None. FindTarget, SelectAttackTarget, OnDamage and GetEffectFromPool provide the target
 * search, damage calculation and effect pooling that actions use. Skill info configs are cached
 * statically and shared across rooms.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 房间的技能: 单位释放技能(WarSkill 和它的动作), 每次房间更新推进动作, 普通攻击, 伤害和特效池
    /// </summary>
    public class SkillManager : AbstractRoomObject
    {
        /// <summary>
        /// A static cache keyed by skill id, shared by every SkillManager and filled lazily by
        /// GetSkillInfoConfig.
        /// </summary>
        private static Dictionary<int, SkillInfoConfig> skillInfoConfigs = new Dictionary<int, SkillInfoConfig>();

        /// <summary>正在显示的特效</summary>
        public List<SkillBullet> skillBulletList = new List<SkillBullet>();
        /// <summary>
        /// Hidden effects waiting for reuse, matched by path.
        /// </summary>
        private List<SkillBullet> bulletPool = new List<SkillBullet>();
        /// <summary>
        /// Skills whose actions are still running. Update removes each skill once its IsEnd reports
        /// true.
        /// </summary>
        private List<WarSkill> skillList = new List<WarSkill>();

        /// <summary>技能的配置: Config/Skill/skill_&lt;skillId&gt;</summary>
        public static SkillInfoConfig GetSkillInfoConfig(int skillId)
        {
            SkillInfoConfig config;
            // On a cache miss the config file is loaded, parsed and stored, so later calls for the
            // same id return the same object.
            if (!skillInfoConfigs.TryGetValue(skillId, out config))
            {
                config = HJsonUtility.FromJsonType<SkillInfoConfig>(Game.asset.LoadConfig("Config/Skill/skill_" + skillId));
                skillInfoConfigs.Add(skillId, config);
            }
            return config;
        }

        /// <summary>单位对 attackUnit(在 attackPos)释放技能, 技能进入冷却</summary>
        public WarSkill StartSkill(UnitAgent unitAgent, SkillController controller, UnitData attackUnit, Vector3 attackPos)
        {
            WarSkill skill = new WarSkill();
            skill.actionUnitAgent = unitAgent;
            skill.skillInfoConfig = controller.skillInfoConfig;
            skill.attackUnit = attackUnit;
            skill.attackPos = attackPos;
            // Cooldown example: time 20 and cd 2.5 give cdEndTime 22.5, and UpdateNormalAttack
            // does not attack again until the clock reaches that value.
            controller.cdEndTime = room.LTime.time + controller.skillLevelConfig.cd;
            // useSkill lets ClientOperationUnit.OnSkillEnterCD later restart this controller's
            // cooldown.
            unitAgent.unitData.useSkill = controller;
            // Actions are created in config order, and each is wired to this skill, room and
            // manager before SetConfig runs.
            foreach (SkillActionConfig config in controller.skillInfoConfig.SkillActionConfigList)
            {
                SkillAction action = CreateAction(config);
                action.warSkill = skill;
                action.room = room;
                action.manager = this;
                action.SetConfig(config);
                skill.actionList.Add(action);
            }
            // The skill is registered, and all of its actions are created, before any action
            // starts, so an action's OnStart sees the complete action list.
            skillList.Add(skill);
            foreach (SkillAction action in skill.actionList)
            {
                action.Start();
            }
            return skill;
        }

        /// <summary>动作的类由具体配置的类型决定; 没有具体配置的是后摇</summary>
        private static SkillAction CreateAction(SkillActionConfig config)
        {
            // The checks run in order against the nested config's runtime type, and the first
            // match wins. A null or unmatched nested config gets an after-shake action.
            if (config.config is SkillActionConfigDamage)
                return new SkillActionDamage();
            if (config.config is SkillActionConfigAttributeReply)
                return new SkillActionAttributeReply();
            if (config.config is SkillActionConfigAttributeUpdate)
                return new SkillActionAttributeUpdate();
            if (config.config is SkillActionConfigBuffCreate)
                return new SkillActionBuffEffective();
            if (config.config is SkillActionConfigDamageAbsorption)
                return new SkillActionDamageAbsorption();
            if (config.config is SkillActionConfigFollowHalo)
                return new SkillActionFollowHalo();
            if (config.config is SkillActionConfigMockingReply)
                return new SkillActionMockingReply();
            return new SkillActionAfterShaking();
        }

        /// <summary>推进正在释放的技能, 去掉结束的; 到时间的特效回到池里; 检查没有触发条件的被动技能</summary>
        public void Update()
        {
            // Iterating over a copy allows ended skills to be removed, and actions to start new
            // skills, during the loop. Skills added in this pass are first ticked on the next
            // update.
            foreach (WarSkill skill in skillList.ToArray())
            {
                foreach (SkillAction action in skill.actionList)
                {
                    // Every action is ticked, including ended ones, because Tick itself skips
                    // OnTick for those.
                    action.Tick();
                }
                if (skill.IsEnd)
                {
                    skillList.Remove(skill);
                }
            }
            // Expired effects move from the active list to the pool. This loop also iterates over
            // a copy so that removing entries is allowed.
            foreach (SkillBullet bullet in skillBulletList.ToArray())
            {
                if (bullet.Tick())
                {
                    skillBulletList.Remove(bullet);
                    bulletPool.Add(bullet);
                }
            }
            // Passives with trigger condition None are checked for every unit on every update,
            // with no origin and no target.
            OnHandPassive(Triggercondition.None, null, null);
        }

        /// <summary>
        /// 单位的普通攻击: 攻击范围内(加上目标的大小)最近的敌人, 冷却过了就攻击它; 有这样的目标时为 true
        /// </summary>
        public bool UpdateNormalAttack(UnitData unit)
        {
            // Skill index 0 is the normal attack, so a unit without it never attacks here.
            SkillController attack = unit.GetSkillByIndex(0);
            if (attack == null)
            {
                return false;
            }
            // FindTarget subtracts the target's size from the distance, so a larger target can be
            // hit from farther away.
            UnitData target = FindTarget(unit, unit.prop.GetProp((int)PropEnum.AttackRange, PropType.Final));
            if (target == null)
            {
                return false;
            }
            // The method returns true whenever a target is in range, even during cooldown. For
            // example, at time 5 with cdEndTime 5.2 it returns true without starting an attack.
            if (room.LTime.time >= attack.cdEndTime)
            {
                unit.unitAgent.SetAnimatorState(AnimatorState.Attack);
                StartSkill(unit.unitAgent, attack, target, target.position);
            }
            return true;
        }

        /// <summary>离单位最近(减去目标的大小), 在 range 以内的存活敌人; 没有时为 null</summary>
        public UnitData FindTarget(UnitData unit, float range)
        {
            UnitData target = null;
            foreach (UnitData other in room.sceneData.GetUnitList(true, false))
            {
                // Example: a target 7 away with size 2 counts as 5 away, so it qualifies with
                // range 5.
                float distance = unit.Distance(other) - other.prop.GetProp((int)PropEnum.Size, PropType.Final);
                // Because the comparison is strict, ties keep the unit found first. The current
                // best's effective distance is recomputed on each comparison.
                if (room.GetRelationType(unit.legionId, other.legionId) == RelationType.Enemy && distance <= range && (target == null || distance < unit.Distance(target) - target.prop.GetProp((int)PropEnum.Size, PropType.Final)))
                {
                    target = other;
                }
            }
            return target;
        }

        /// <summary>
        /// 被动技能: 触发条件是 triggercondition 且判定成立(andor 时全部成立, 否则一个成立即可)的, 冷却过了就释放;
        /// origin 为空时检查所有单位
        /// </summary>
        public void OnHandPassive(Triggercondition triggercondition, UnitData origin, UnitData target)
        {
            foreach (UnitData unit in room.sceneData.GetUnitList(true, false))
            {
                // When an origin is given, only that unit's passives are checked.
                if (origin != null && origin != unit)
                {
                    continue;
                }
                foreach (SkillController controller in unit.skillList)
                {
                    SkillTriggerPassive passive = controller.skillInfoConfig.skillTriggerConfig as SkillTriggerPassive;
                    // Skips skills that are not passive, passives with a different trigger, and
                    // passives still cooling down.
                    if (passive == null || passive.triggercondition != triggercondition || room.LTime.time < controller.cdEndTime)
                    {
                        continue;
                    }
                    // AND mode starts true and needs every judgment to pass. OR mode starts false
                    // and needs one to pass, but an empty list passes in both modes. Judgments
                    // false and true pass in OR mode and fail in AND mode.
                    bool pass = passive.andor || passive.passiveJudgmentList.Count == 0;
                    foreach (PassiveJudgment judgment in passive.passiveJudgmentList)
                    {
                        if (passive.andor)
                            pass &= judgment.Check(unit, target);
                        else
                            pass |= judgment.Check(unit, target);
                    }
                    if (pass)
                    {
                        // Without a target the passive is cast at its owner's position. StartSkill
                        // also sets the cooldown, so the same passive does not fire again on the
                        // next update until that cooldown has passed.
                        StartSkill(unit.unitAgent, controller, target, target == null ? unit.position : target.position);
                    }
                }
            }
        }

        /// <summary>
        /// 选目标: 符合攻击规则的存活单位中, 在技能的作用地点里的, 按与施法者的距离由近到远, 最多 maxTargets 个;
        /// 作用地点是自己时只有 attackUnit
        /// </summary>
        public List<UnitData> SelectAttackTarget(int maxTargets, SkillInfoConfig skillInfoConfig, UnitAgent unitAgent, UnitData attackUnit, Vector3 attackPos, SkillAttackRule attackRule, SkillActionConfigDamage config)
        {
            UnitData self = unitAgent.unitData;
            // Only use-triggered skills carry a location. Other skills get null, which InLocation
            // treats as a single-target check.
            SkillTriggerUse use = skillInfoConfig.skillTriggerConfig as SkillTriggerUse;
            SkillTriggerLocation location = use == null ? null : use.skillTriggerLocation;
            // Candidates are filtered by the attack rule with range float.MaxValue, leaving the
            // spatial test to the location shape.
            List<UnitData> list = room.sceneData.SearchUnitList(self, attackRule.unitType, attackRule.relationType, attackRule.unitSpaceType, float.MaxValue, true);
            list = list.FindAll(m => InLocation(location, self, m, attackUnit, attackPos));
            // Truncation keeps the first maxTargets entries in the order left by SortByDistance
            // followed by Reverse.
            list.SortByDistance(self);
            list.Reverse();
            if (list.Count > maxTargets)
            {
                // With 5 candidates and maxTargets 3 this is RemoveRange(3, 2), which drops the
                // last two.
                list.RemoveRange(maxTargets, list.Count - maxTargets);
            }
            return list;
        }

        /// <summary>
        /// Tests one candidate against the location shape. Every shape is measured from the caster
        /// except the circle, which is centered on attackPos.
        /// </summary>
        private static bool InLocation(SkillTriggerLocation location, UnitData self, UnitData unit, UnitData attackUnit, Vector3 attackPos)
        {
            Vector3 toUnit = unit.position - self.position;
            Vector3 toAim = attackPos - self.position;
            float distance = toUnit.magnitude;
            SkillTriggerUseTargetCircleArea circle = location as SkillTriggerUseTargetCircleArea;
            if (circle != null)
            {
                // Circle example: with radius 3, a unit 2.5 from attackPos is inside.
                return Vector3.Distance(unit.position, attackPos) <= circle.targetFanRadius;
            }
            SkillTriggerUseLinearWave line = location as SkillTriggerUseLinearWave;
            if (line != null)
            {
                // along is the unit's projection onto the aim direction, and it is 0 when the aim
                // vector has zero length. With the caster at the origin, aim (10,0,0) and a unit
                // at (4,0,1), along is 4 and aside is 1.
                float along = toAim.magnitude > 0 ? Vector3.Dot(toUnit, toAim) / toAim.magnitude : 0;
                // Taking the max with 0 prevents a square root of a small negative value caused by
                // rounding.
                float aside = Mathf.Sqrt(Mathf.Max(0, distance * distance - along * along));
                return along >= line.targetMinRadius && along <= line.targetFanRadius && aside <= line.targetLocationWidth / 2;
            }
            SkillTriggerUseFanWave fan = location as SkillTriggerUseFanWave;
            if (fan != null)
            {
                // Fan: the unit must lie within the radius band and within half the fan angle of
                // the aim direction, so a 90 degree fan accepts units up to 45 degrees off aim.
                return distance >= fan.targetMinRadius && distance <= fan.targetFanRadius && Vector3.Angle(toAim, toUnit) <= fan.targetFanAngle / 2;
            }
            SkillTriggerUseCircularShockwave ring = location as SkillTriggerUseCircularShockwave;
            if (ring != null)
            {
                // Ring: only the distance band from the caster is tested, in every direction.
                return distance >= ring.targetMinRadius && distance <= ring.targetFanRadius;
            }
            // With no location, or an unrecognized one, only attackUnit itself qualifies.
            return unit == attackUnit;
        }

        /// <summary>
        /// 伤害: 攻击者的攻击力乘技能数值表里这个技能这一级的百分比(没有则 100), 按目标的防御减少,
        /// 暴击(攻击者的暴击率)加倍, 交给目标的 OnTakeDamage
        /// </summary>
        public void OnDamage(UnitAgent unitAgent, UnitData target, SkillAttackRule attackRule, SkillActionConfigDamage config, Vector3 hitPos, int level, int skillId, ref Dictionary<int, int> damageUnitDic, Vector3 origin, SkillBullet bullet)
        {
            UnitData attacker = unitAgent.unitData;
            SkillValueConfig value = Game.config.skillValue.GetConfig(skillId);
            // Example: final attack 200 and a value of 150 at this level give 300. With no value
            // config the factor is 100, so the damage equals the final attack.
            float damage = attacker.prop.GetProp((int)PropEnum.Attack, PropType.Final) * (value == null ? 100 : value.GetVal(level)) * 0.01f;
            // The damage is scaled by 100 divided by (100 plus the target's Defense), so a Defense
            // of 0 leaves it unchanged.
            damage *= 100 / (100 + target.prop.Defense);
            DamageData data = new DamageData();
            data.AttackSend = attacker;
            data.damageInfBaseCSV = new DamageInfBaseCSV();
            data.damageInfBaseCSV.skillLv = level;
            // Integer Random.Range excludes 100, so a Critical of 25 succeeds on rolls 0 to 24,
            // and a Critical of 100 or more is always a critical hit.
            data.damageInfBaseCSV.critical = Random.Range(0, 100) < attacker.prop.Critical;
            data.damageInfBaseCSV.resultVal = data.damageInfBaseCSV.critical ? damage * 2 : damage;
            int count;
            // TryGetValue leaves count at 0 on a first hit, so the dictionary counts hits per
            // target uid across every call that shares it.
            damageUnitDic.TryGetValue(target.uid, out count);
            damageUnitDic[target.uid] = count + 1;
            target.OnTakeDamage(data, config);
        }

        /// <summary>从池里取特效(没有就加载): followSelf 时跟着 parent, 否则放在 parent 的位置</summary>
        public SkillBullet GetEffectFromPool(string path, Transform parent, bool followSelf, Vector3 offset)
        {
            // Reuse matches by path only, and the first pooled effect with that path is taken.
            SkillBullet bullet = bulletPool.Find(m => m.path == path);
            if (bullet != null)
            {
                bulletPool.Remove(bullet);
            }
            else
            {
                bullet = new SkillBullet();
                bullet.path = path;
                bullet.gObject = room.clientRes.GetGameObjectInstall(path);
            }
            // The parent is always read for its position, even when the effect does not follow it.
            // The world position is then set explicitly to the parent's position plus offset.
            bullet.gObject.transform.SetParent(followSelf ? parent : room.clientSceneView.RootUnit, false);
            bullet.gObject.transform.position = parent.position + offset;
            // Update recycles only effects in skillBulletList, so the caller has to add the
            // returned effect to that list after starting it.
            return bullet;
        }
    }
}
