/*
 * Player-controlled legion. Init reads energy values from the stage config and subscribes four
 * static UIHandler events, and Stop removes those subscriptions. Without Stop, the events keep
 * this object referenced and keep calling it. Update regenerates energy once started and moves the
 * hero in the joystick direction. Skill-button events cast the hero's skills, skill-bullet events
 * fire a tower's skill at its nearest enemy, and CreateTowerUnit spends energy to place a tower on
 * the selected empty cell.
 */
using Games.PB;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 玩家操作的军团: 能量随时间增长到上限, 用能量造塔; 英雄是它操作的单位:
    /// 摇杆移动英雄, 技能按钮让英雄释放那个位置的技能, 塔的技能子弹让塔释放它的技能
    /// </summary>
    public class ClientOperationUnit : AbstractRoomObject
    {
        /// <summary>
        /// The legion this player controls. It is used to find the hero and to match energy events.
        /// </summary>
        public int legionId;
        /// <summary>
        /// Current energy. Update and LegionEnergyAdd raise it up to EnergyMax, and CreateTowerUnit
        /// spends from it.
        /// </summary>
        public float Energy;
        public float EnergyMax;
        /// <summary>可以操作了(天梯在开场提示之后)</summary>
        public bool IsStart;
        /// <summary>
        /// Set to the joystick direction while the stick is held and to Vector3.zero on release. A
        /// nonzero value moves the hero on every Update.
        /// </summary>
        private Vector3 moveDirection;
        /// <summary>
        /// Both aim values come from dragging a skill button. aimDistance is a fraction that
        /// OnButtonClick multiplies by the hero's attack range.
        /// </summary>
        private Vector3 aimDirection;
        private float aimDistance;

        public void Init(int legionId)
        {
            this.legionId = legionId;
            Energy = room.stageConfig.energy;
            EnergyMax = room.stageConfig.energyMax;
            // IsStart is true only when the stage has at least one wave. Otherwise energy does not
            // regenerate.
            IsStart = room.stageConfig.waveList.Count > 0;
            // Calling Init twice without Stop in between would register each handler twice, so
            // each input would be handled twice.
            UIHandler.OnJoyPos += OnJoyPos;
            UIHandler.OnJoyPos2 += OnJoyPos2;
            UIHandler.OnButtonClick += OnButtonClick;
            UIHandler.OnUIHandlerSkillBullet += OnSkillBullet;
        }

        public void Stop()
        {
            UIHandler.OnJoyPos -= OnJoyPos;
            UIHandler.OnJoyPos2 -= OnJoyPos2;
            UIHandler.OnButtonClick -= OnButtonClick;
            UIHandler.OnUIHandlerSkillBullet -= OnSkillBullet;
        }

        /// <summary>能量恢复; 摇杆推着时英雄按移动速度朝那个方向走</summary>
        public void Update(float deltaTime)
        {
            if (IsStart)
            {
                // Example: energy 5, energyRecover 2 and deltaTime 0.5 give 6, capped at
                // EnergyMax.
                Energy = Mathf.Min(EnergyMax, Energy + room.stageConfig.energyRecover * deltaTime);
            }
            UnitData hero = GetUnitData();
            // Movement needs a held joystick and a living hero.
            if (moveDirection != Vector3.zero && hero != null && hero.isLive)
            {
                // The step is the direction times the final movement speed times deltaTime. Speed
                // 4 and deltaTime 0.25 move the hero by exactly the direction vector.
                hero.position = hero.position + moveDirection * (hero.prop.GetProp((int)PropEnum.MovementSpeed, PropType.Final) * deltaTime);
                hero.unitAgent.SetAnimatorState(AnimatorState.Run);
            }
        }

        /// <summary>移动摇杆: 松开时停下</summary>
        private void OnJoyPos(WarUIAttackType btid, Vector3 pos, bool run, float realPos)
        {
            // On release the hero is set to Idle. This call assumes a hero exists, because
            // GetUnitData returns null when none is found.
            moveDirection = run ? pos : Vector3.zero;
            if (!run)
            {
                GetUnitData().unitAgent.SetAnimatorState(AnimatorState.Idle);
            }
        }

        /// <summary>技能按钮拖动瞄准: 方向和拖动的比例(乘攻击范围是瞄准的距离)</summary>
        private void OnJoyPos2(WarUIAttackType btid, Vector3 pos, bool run, float realPos)
        {
            // These values are only stored and take effect at the next skill button click.
            aimDirection = pos;
            aimDistance = realPos;
        }

        /// <summary>
        /// 技能按钮瞄准或自动搜索(UIHandler 已经花了能量): 活着的英雄对瞄准的位置, 或者最近的敌人, 释放那个位置的技能
        /// </summary>
        private void OnButtonClick(WarUIAttackType btid, ButtonState state, bool bHold, bool outButton, int bulletCount)
        {
            // Only Skill1 and Skill2 in the LookAt, Aimed or AutoSearch states fire. Every other
            // button and state is ignored here.
            if ((btid != WarUIAttackType.Skill1 && btid != WarUIAttackType.Skill2) || (state != ButtonState.LookAt && state != ButtonState.Aimed && state != ButtonState.AutoSearch))
            {
                return;
            }
            UnitData hero = GetUnitData();
            // No skill is cast while the hero's IsUnusual is true.
            if (hero.IsUnusual)
            {
                return;
            }
            // Skill1 maps to skill index 1 and Skill2 to index 2. Index 0 is the normal attack
            // that SkillManager.UpdateNormalAttack uses.
            SkillController skill = hero.GetSkillByIndex(btid == WarUIAttackType.Skill1 ? 1 : 2);
            float range = hero.prop.GetProp((int)PropEnum.AttackRange, PropType.Final);
            UnitData target = room.skillManager.FindTarget(hero, range);
            // Aimed point example: hero at the origin, aimDirection (1,0,0), aimDistance 0.5 and
            // range 6 give (3,0,0).
            Vector3 pos = hero.position + aimDirection * (aimDistance * range);
            // AutoSearch ignores aiming and casts at the nearest enemy in range, or at the hero's
            // own position when there is none.
            if (state == ButtonState.AutoSearch)
            {
                pos = target == null ? hero.position : target.position;
            }
            // The flag is set before StartSkill because StartSkill starts the skill's actions
            // immediately.
            hero.isSkillAttack = true;
            room.skillManager.StartSkill(hero.unitAgent, skill, target, pos);
        }

        /// <summary>塔的技能充好一发子弹: 这个塔对攻击范围内最近的敌人释放这个技能</summary>
        private void OnSkillBullet(int uid, int skillId, int bulletCount, bool openClose, UITowerPanel uITowerPanel)
        {
            // The tower is looked up by uid and fires even with no enemy in range, in which case
            // it aims at its own position.
            UnitData tower = room.sceneData.GetUnit(uid);
            UnitData target = room.skillManager.FindTarget(tower, tower.prop.GetProp((int)PropEnum.AttackRange, PropType.Final));
            room.skillManager.StartSkill(tower.unitAgent, tower.GetSkill(skillId), target, target == null ? tower.position : target.position);
        }

        /// <summary>单位 uid 正在释放的技能从现在开始冷却(后摇结束时)</summary>
        public void OnSkillEnterCD(int uid)
        {
            // This restarts the cooldown from now and overwrites the value StartSkill set at the
            // start of the cast. Example: time 10 and cd 3 give cdEndTime 13.
            SkillController skill = room.sceneData.GetUnit(uid).useSkill;
            skill.cdEndTime = room.LTime.time + skill.skillLevelConfig.cd;
        }

        public UnitData GetUnitData()
        {
            // Returns the first hero in the scene list that belongs to this legion, or null when
            // there is none.
            return room.sceneData.GetUnitList(false, false).Find(m => m.legionId == legionId && m.unitType == UnitType.Hero);
        }

        public UnitAgent GetUnitAgent()
        {
            return GetUnitData().unitAgent;
        }

        /// <summary>
        /// 在选中的空格子上造这个按钮槽位的塔, 花费它的 build_cost(活动和天梯不花费);
        /// 能量不够或没有空格子时不造
        /// </summary>
        public bool CreateTowerUnit(WarUIType type)
        {
            // Building needs a selected cell that has no occupant.
            BuildCellAgent cell = room.clientSceneView.GetSelectBuildCell();
            if (cell == null || cell.buildCellData.unit != null)
            {
                return false;
            }
            // Button slots map to ownTowerList by their offset from Tower1: Tower1 uses index 0,
            // and a slot whose value is Tower1 plus 2 uses index 2.
            WarEnterUnitData tower = room.enterData.ownTowerList[(int)type - (int)WarUIType.Tower1];
            UnitLevelConfig config = Game.config.unitLevel.GetConfig(tower.unitId, tower.unitLevel, 1);
            // PVEActivity and PVPLadder stages build for free. Other stages charge buildCost from
            // the unit level config with type 1.
            int cost = room.stageType == StageType.PVEActivity || room.stageType == StageType.PVPLadder ? 0 : config.buildCost;
            // With energy 40 and cost 50 nothing is built. With energy 50 and cost 50 the tower is
            // built and energy drops to 0.
            if (cost > Energy)
            {
                return false;
            }
            Energy -= cost;
            // The new energy is reported through clientNetS, which writes the same value back for
            // this legion.
            room.clientNetS.LegionEnergy(legionId, Energy, -cost);
            // Once occupied, the cell refuses further builds until RemoveUnit clears it.
            cell.buildCellData.unit = room.CreateUnit(legionId, tower.unitId, tower.unitLevel, cell.buildCellData.position, cell.buildCellData.rotation);
            return true;
        }
    }
}
