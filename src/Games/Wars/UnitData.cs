/*
 * Holds the battle state of one unit. The constructor loads its unit and level configs by unitId
 * and level, then copies their types, death cost, hire count, props and skills. Damage goes
 * through OnTakeDamage, which does the absorption and taunt bookkeeping before the room applies
 * what is left. Writing position also moves the linked UnitAgent, so MoveAlongPath and any other
 * writer keep the scene object in step. Derived properties give anchor points from the Size prop
 * and the unit's relation to the client's legion.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战场上一个单位的数据; 位置改变时它的 UnitAgent 跟着移动
    /// </summary>
    public class UnitData
    {
        public WarRoom room;
        public int uid;
        public int unitId;
        public string name;
        public int unitLevel;
        public int legionId;
        public UnitType unitType;
        public UnitSoliderType soliderType;
        public UnitBuildType buildType;
        public UnitProfessionType professionType;
        public UnitConfig unitConfig;
        public AvatarConfig avatarConfig;
        public UnitLevelConfig unitLevelConfig;
        public PropUnit prop;
        public UnitAgent unitAgent;
        public bool isLive = true;
        /// <summary>被杀死时击杀者军团得到的能量</summary>
        public int deathCost;
        /// <summary>怪物行走的路线和下一个路点</summary>
        public List<Vector3> path;
        /// <summary>
        /// Index into path of the next point to walk to; SpawnSolider sets it to 1 because a
        /// monster starts on path[0].
        /// </summary>
        public int pathIndex;
        public UnitSpaceType spaceType;
        /// <summary>被雇佣: 剩余的时间, 剩余的攻击次数</summary>
        public bool IsEmploying;
        public float employCD;
        public int employAttackNum;
        /// <summary>技能, 第 0 个是普通攻击</summary>
        public List<SkillController> skillList = new List<SkillController>();
        /// <summary>正在(最后)释放的技能</summary>
        public SkillController useSkill;
        /// <summary>正在释放主动技能(后摇结束前)</summary>
        public bool isSkillAttack;
        /// <summary>技能 id 下的 buff 位置和生效的 buff</summary>
        public Dictionary<int, Dictionary<int, SkillActionConfigBuffCreate>> skillAddBuffDic = new Dictionary<int, Dictionary<int, SkillActionConfigBuffCreate>>();
        /// <summary>吸收伤害: 已经吸收的和最多吸收的(0 为全部吸收)</summary>
        public bool isDamageAbsorption;
        public float haveAbsorptionDamage;
        public float maxAbsorptionDamage;
        /// <summary>嘲讽: 期间攻击自己的敌人</summary>
        public bool isMockingReply;
        public List<int> mockingReplyEnemyList = new List<int>();
        /// <summary>分身: 主人的 uid, 主人死亡时是否跟着死亡; 主人记下它的分身</summary>
        public bool isCloneUnit;
        public int cloneUnitMainUid;
        public bool isDeathWithMain;
        public List<int> cloneChilds = new List<int>();

        /// <summary>
        /// Backing store of position; write it through the property so the agent follows.
        /// </summary>
        private Vector3 _position;

        public UnitData(WarRoom room, int uid, int legionId, int unitId, int unitLevel)
        {
            this.room = room;
            this.uid = uid;
            this.legionId = legionId;
            this.unitId = unitId;
            this.unitLevel = unitLevel;
            unitConfig = Game.config.unit.GetConfig(unitId);
            avatarConfig = unitConfig.GetAvatarConfig();
            unitLevelConfig = Game.config.unitLevel.GetConfig(unitId, unitLevel, 1);
            name = unitConfig.name;
            unitType = unitConfig.unitType;
            soliderType = unitConfig.soliderType;
            buildType = unitConfig.buildType;
            spaceType = unitConfig.spaceType;
            deathCost = unitLevelConfig.deathCost;
            // employArg is truncated, so 3.7 gives 3 attacks.
            employAttackNum = (int)unitLevelConfig.employArg;
            prop = new PropUnit(unitLevelConfig.propList);
            foreach (WarEnterSkillData skill in unitLevelConfig.skillList)
            {
                // Entries with skillId 0 or less are dropped, so later skills move down: skill ids
                // 0 and 101 leave 101 at index 0.
                if (skill.skillId > 0)
                {
                    skillList.Add(new SkillController(skill.skillId, skill.skillLevel));
                }
            }
        }

        public SkillController GetSkill(int skillId)
        {
            // Returns the first skill with that id, or null.
            return skillList.Find(m => m.skillId == skillId);
        }

        /// <summary>第 index 个技能, 没有时为 null</summary>
        public SkillController GetSkillByIndex(int index)
        {
            // Only the upper bound is checked, so index must not be negative.
            return index < skillList.Count ? skillList[index] : null;
        }

        /// <summary>
        /// 受到伤害: 吸收伤害时先吸收(不超过最多吸收的), 嘲讽时记下攻击自己的敌人, 剩下的伤害交给房间;
        /// showText 且打开了攻击提示时, 战斗界面飘出伤害数字
        /// </summary>
        public void OnTakeDamage(DamageData data, SkillActionConfigDamage config = null, bool showText = true, bool isReply = false)
        {
            float damage = data.damageInfBaseCSV.resultVal;
            if (isDamageAbsorption)
            {
                // With maxAbsorptionDamage 100, 80 already absorbed and 50 incoming, 20 is
                // absorbed and 30 passes on; after that nothing more is absorbed. A max of 0 or
                // less absorbs every hit in full.
                float absorb = maxAbsorptionDamage > 0 ? Mathf.Min(damage, maxAbsorptionDamage - haveAbsorptionDamage) : damage;
                haveAbsorptionDamage += absorb;
                damage -= absorb;
            }
            UnitData attacker = data.AttackSend;
            // Each enemy attacker is recorded once, however many times it hits.
            if (isMockingReply && attacker != null && room.GetRelationType(legionId, attacker.legionId) == RelationType.Enemy && !mockingReplyEnemyList.Contains(attacker.uid))
            {
                mockingReplyEnemyList.Add(attacker.uid);
            }
            // The room gets the damage left after absorption, and uid 0 when there is no attacker.
            room.OnUnitHurt(this, damage, attacker == null ? 0 : attacker.uid);
            if (showText && War.showAttackTip && WarUI.Instance != null)
            {
                // The number shown is the remaining damage truncated to int.
                WarUI.Instance.OnBloodDame(AnchorAttackbyPos, (int)damage, data.damageInfBaseCSV.critical, (int)PropEnum.Attack);
            }
        }

        public Vector3 position
        {
            get { return _position; }
            set
            {
                _position = value;
                // Without an agent, only the data moves.
                if (unitAgent != null)
                {
                    unitAgent.transform.position = value;
                }
            }
        }

        /// <summary>血条的位置: 头顶</summary>
        public Vector3 BloodStartPos
        {
            // Twice the final Size prop above the position: Size 1.5 puts it 3 up, while
            // AnchorAttackbyPos is 1.5 up.
            get { return position + Vector3.up * prop.GetProp((int)PropEnum.Size, PropType.Final) * 2; }
        }

        /// <summary>被攻击的位置: 身体中间</summary>
        public Vector3 AnchorAttackbyPos
        {
            get { return position + Vector3.up * prop.GetProp((int)PropEnum.Size, PropType.Final); }
        }

        /// <summary>能被击中: 存活的, 或者是被打死的(死亡流程里播放它的死亡特效)</summary>
        public bool CanGetHit
        {
            // A dead unit stays hittable as long as its Hp is 0 or less; a unit marked dead with
            // Hp left is not hittable.
            get { return isLive || prop.Hp <= 0; }
        }

        /// <summary>不能行动(死了)</summary>
        public bool IsUnusual
        {
            get { return !isLive; }
        }

        /// <summary>不显示血条(死了)</summary>
        public bool IsHideBlood
        {
            get { return !isLive; }
        }

        /// <summary>是自己军团的单位</summary>
        public bool isClientOwnObject
        {
            // Compares against the legion of the unit the client controls.
            get { return legionId == room.clientOperationUnit.legionId; }
        }

        public bool clientIsEnemy
        {
            get { return GetRelationTypeByClientOwn() == RelationType.Enemy; }
        }

        /// <summary>普通攻击还要冷却的时间</summary>
        public float attackCD
        {
            // Based on skill 0; negative once the cooldown has passed, and 0 for a unit with no
            // skills.
            get { return skillList.Count > 0 ? skillList[0].cdEndTime - room.LTime.time : 0; }
        }

        /// <summary>用掉一次雇佣的攻击; 还有剩余时为 true</summary>
        public bool UseEmployAttackNum()
        {
            // The count includes the attack being used: at 1, this attack is the last one and
            // false comes back.
            employAttackNum--;
            return employAttackNum > 0;
        }

        public RelationType GetRelationTypeByClientOwn()
        {
            // The client's legion is passed first and this unit's legion second.
            return room.GetRelationType(room.clientOperationUnit.legionId, legionId);
        }

        /// <summary>
        /// 按移动速度沿路线走 deltaTime 秒; 走到终点时为 true
        /// </summary>
        public bool MoveAlongPath(float deltaTime)
        {
            // The move budget for this call is final movement speed times deltaTime; path must be
            // set before the first call.
            float distance = prop.GetProp((int)PropEnum.MovementSpeed, PropType.Final) * deltaTime;
            while (pathIndex < path.Count)
            {
                float toNext = Vector3.Distance(position, path[pathIndex]);
                // Speed 2 and deltaTime 1 give a budget of 2. With points 1.5 away and then 2.5
                // further, the first is reached with 0.5 left; the second is too far, so
                // HMath.Point gets 0.5 for a partial step toward it and false comes back.
                if (toNext > distance)
                {
                    position = Assets.Scripts.Utils.HMath.Point(position, path[pathIndex], distance);
                    return false;
                }
                // A point within reach is used up and the unit snaps onto it, so corners are never
                // cut.
                distance -= toNext;
                position = path[pathIndex++];
            }
            // Also true when pathIndex was already past the end; any budget left after the last
            // point is dropped.
            return true;
        }
    }
}
