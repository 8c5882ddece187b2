/*
 * Runs one battle. The constructor loads the stage config and builds the helper objects, each
 * holding a back-reference to this room; Start places the main bases and heroes and starts
 * spawning and the story; Update then advances everything once per tick. Update stops early when
 * the game is over or paused, or when a story stage has paused combat; otherwise it ticks time,
 * input, spawning, the guide, the scene, skills and death processes, and then checks the win and
 * loss rules. Damage goes through OnUnitHurt, which hands a unit at 0 hp to OnUnitDeath, whose
 * queued process removes the unit over later ticks.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 一场战斗: 在客户端计算全部(isNetModel 为 false), clientNetS 代替服务器做决定;
    /// WarUnityDirve 每个固定帧调用 Update
    /// </summary>
    public class WarRoom
    {
        /// <summary>
        /// Room clock: Pause and Resume set its timeScale, and Update reads deltaTime from it.
        /// </summary>
        public WarTime LTime = new WarTime();
        public WarEnterData enterData;
        public StageConfig stageConfig;
        /// <summary>
        /// When false, WarSurrender.EnableExit allows leaving directly.
        /// </summary>
        public bool isNetModel;
        public bool IsGameing;
        public bool gameIsPause;
        /// <summary>战斗结束时: 胜利为 true</summary>
        public bool isWin;
        public WarDisplayModel displayModel = WarDisplayModel.Game;
        /// <summary>剩余的战斗时间(秒)</summary>
        public float gameTimeleft;
        /// <summary>
        /// Taken from enterData when it is positive; otherwise spawnSolider counts it in Start.
        /// </summary>
        public int monsterAllCount;

        public WarSceneData sceneData;
        public SpawnSolider spawnSolider;
        public ClientOperationUnit clientOperationUnit;
        public ClientNetS clientNetS;
        public ClientRes clientRes;
        public ClientSceneView clientSceneView;
        public ClientViewAgent clientViewAgent;
        public WarSurrender surrender;
        public WarSetting setting = new WarSetting();
        public SkillManager skillManager;
        public WarRoomStoryManager storyManager;
        public WarRoomLevelGuideManager levelGuideManager;

        /// <summary>
        /// Incremented before use, so the first unit created gets uid 1 and later units get 2, 3
        /// and so on.
        /// </summary>
        private int uidCount;
        /// <summary>
        /// Main bases created in Start; CheckGameOver reads their isLive and legionId.
        /// </summary>
        private List<UnitData> mainbaseList = new List<UnitData>();
        /// <summary>正在执行的流程(单位的死亡)</summary>
        private List<CProcess> processList = new List<CProcess>();

        /// <summary>
        /// The stage config is loaded first. The helpers get their room here, but nothing is
        /// initialised until Start.
        /// </summary>
        public WarRoom(WarEnterData enterData)
        {
            this.enterData = enterData;
            stageConfig = LoadStageConfig(enterData.stageId);
            sceneData = new WarSceneData { room = this };
            spawnSolider = new SpawnSolider { room = this };
            clientOperationUnit = new ClientOperationUnit { room = this };
            clientNetS = new ClientNetS { room = this };
            clientRes = new ClientRes { room = this };
            clientSceneView = new ClientSceneView { room = this };
            clientViewAgent = new ClientViewAgent { room = this };
            surrender = new WarSurrender { room = this };
            skillManager = new SkillManager { room = this };
        }

        public static StageConfig LoadStageConfig(int stageId)
        {
            // Reads Config/Stage/stage_<id> and deserialises it with $type handling, so
            // polymorphic config fields come back as their concrete types.
            return HJsonUtility.FromJsonType<StageConfig>(Game.asset.LoadConfig("Config/Stage/stage_" + stageId));
        }

        public StageType stageType
        {
            get { return enterData.stageType; }
        }

        public float gameTimeLeftPer
        {
            // Fraction of time left, from 0 to 1; for example, 30 seconds left of 120 gives 0.25.
            // A gameTime of 0 or less means no time limit, and 0 is returned instead of dividing
            // by zero.
            get { return stageConfig.gameTime > 0 ? gameTimeleft / stageConfig.gameTime : 0; }
        }

        /// <summary>放上大本营, 英雄和造塔格子, 开始第一波和关卡的剧情</summary>
        public void Start()
        {
            clientSceneView.Init();
            foreach (WarEnterMainbaseData mainbase in enterData.mainbaseList)
            {
                // Main bases are created first because the heroes below take their position and
                // rotation.
                mainbaseList.Add(CreateUnit(mainbase.legionId, mainbase.unit.unitId, mainbase.unit.unitLevel, mainbase.position, mainbase.rotation));
            }
            foreach (WarEnterGroupData group in enterData.groupList)
            {
                foreach (WarEnterLegionData legion in group.legionList)
                {
                    WarEnterMainbaseData mainbase = enterData.mainbaseList.Find(m => m.legionId == legion.legionId);
                    // A legion with no main base, or with a hero unitId of 0 or less, gets no
                    // hero.
                    if (legion.hero.unitId > 0 && mainbase != null)
                    {
                        CreateUnit(legion.legionId, legion.hero.unitId, legion.hero.unitLevel, mainbase.position, mainbase.rotation);
                    }
                }
            }
            clientOperationUnit.Init(enterData.ownLegionId);
            UIHandler.OnHandPassive += skillManager.OnHandPassive;
            levelGuideManager = new WarRoomLevelGuideManager(this);
            spawnSolider.Start();
            // A positive count from enterData wins; otherwise spawnSolider is asked, after it has
            // started.
            monsterAllCount = enterData.monsterAllCount > 0 ? enterData.monsterAllCount : spawnSolider.GetMonsterCount();
            // The clock starts full; when gameTime is 0 or less, CheckGameOver ignores it.
            gameTimeleft = stageConfig.gameTime;
            IsGameing = true;
            storyManager = new WarRoomStoryManager(this);
            storyManager.Init();
        }

        public UnitData CreateUnit(int legionId, int unitId, int unitLevel, Vector3 position, Vector3 rotation)
        {
            // Pre-increment gives each unit a new uid. The view agent is created before the unit
            // joins sceneData, and the birth event fires last.
            UnitData unit = new UnitData(this, ++uidCount, legionId, unitId, unitLevel);
            unit.position = position;
            clientViewAgent.CreateUnitAgent(unit, rotation);
            sceneData.AddUnit(unit);
            UIHandler.OnUnitBirthed(unit);
            return unit;
        }

        /// <summary>同一军团是自己, 同一组是友军, 否则是敌人</summary>
        public RelationType GetRelationType(int legionId, int otherLegionId)
        {
            // The legion order does not matter for Own; the group check below decides the other
            // cases.
            if (legionId == otherLegionId)
            {
                return RelationType.Own;
            }
            foreach (WarEnterGroupData group in enterData.groupList)
            {
                // The first group that contains legionId decides: the other legion is Friendly
                // only if it is in that same group. For example, with legions 1 and 2 in group A
                // and 3 in group B, (1,2) is Friendly, (1,3) is Enemy and (1,1) is Own.
                if (group.legionList.Exists(m => m.legionId == legionId))
                {
                    return group.legionList.Exists(m => m.legionId == otherLegionId) ? RelationType.Friendly : RelationType.Enemy;
                }
            }
            // A legion found in no group is an Enemy to every legion but itself.
            return RelationType.Enemy;
        }

        public void Update()
        {
            // A finished or paused game does nothing this tick, including the UI setup and story
            // below.
            if (!IsGameing || gameIsPause)
            {
                return;
            }
            // Runs while the war UI exists but reports that it is not yet inited.
            if (WarUI.Instance != null && !WarUI.Instance.isInited)
            {
                WarUI.Instance.SetRoom(this);
                WarUI.Instance.Init();
                // 界面拿到房间之前开始的波次准备和剧情也交给它
                spawnSolider.NotifyReady();
                // An opening story triggered in Start, before the UI existed, could not show the
                // skip button then, so it is shown here.
                if (displayModel == WarDisplayModel.Story)
                {
                    WarUI.Instance.storySkipObj.SetActive(true);
                }
                if (enterData.isFirstTutorial)
                {
                    // The level guide is initialised here only for the first tutorial.
                    levelGuideManager.Init();
                }
            }
            // 剧情暂停时只停下战斗, 剧情照常播放
            storyManager.Tick();
            if (storyManager.isPause)
            {
                return;
            }
            float deltaTime = LTime.deltaTime;
            // Clamped at 0 so the time left does not go negative; for example, 0.02 left minus a
            // 0.05 tick gives 0.
            gameTimeleft = Mathf.Max(0, gameTimeleft - deltaTime);
            clientOperationUnit.Update(deltaTime);
            spawnSolider.Update(deltaTime);
            levelGuideManager.Tick();
            sceneData.Update(deltaTime);
            skillManager.Update();
            // Each death process is advanced in order; finished ones are dropped after the loop
            // rather than during it, because a List cannot change while it is being enumerated.
            foreach (CProcess process in processList)
            {
                process.Update();
            }
            processList.RemoveAll(m => m.IsFinished);
            // Checked last, after all the damage of this tick has been applied.
            CheckGameOver();
        }

        /// <summary>
        /// 自己的大本营被摧毁或时间用完则失败; 敌人的大本营都被摧毁,
        /// 或者每一波都来过且没有敌人的士兵了, 则胜利
        /// </summary>
        private void CheckGameOver()
        {
            // Loss is checked before victory, so a tick where both hold ends as a loss. The time
            // rule applies only when gameTime is positive.
            if (mainbaseList.Exists(m => !m.isLive && m.legionId == enterData.ownLegionId) || (stageConfig.gameTime > 0 && gameTimeleft <= 0))
            {
                GameOver(false);
                return;
            }
            List<UnitData> enemyMainbases = mainbaseList.FindAll(m => GetRelationType(enterData.ownLegionId, m.legionId) == RelationType.Enemy);
            // Counts only live, non-halo soldiers that are enemies of the own legion.
            bool noEnemy = !sceneData.GetUnitList(true, false).Exists(m => m.unitType == UnitType.Solider && GetRelationType(enterData.ownLegionId, m.legionId) == RelationType.Enemy);
            // Winning by main bases needs at least one enemy main base; with none, only the rule
            // that spawning is over and no enemy soldiers remain can win.
            if ((enemyMainbases.Count > 0 && !enemyMainbases.Exists(m => m.isLive)) || (spawnSolider.IsOver && noEnemy))
            {
                GameOver(true);
            }
        }

        /// <summary>
        /// 单位受到伤害: 先扣护盾再扣血, 血量为 0 时死亡; 调试开关打开时英雄, 士兵或塔不受伤害,
        /// 英雄的伤害为 9999; 自己的单位受伤时小地图闪烁, 大本营的血量显示在战斗界面上
        /// </summary>
        public void OnUnitHurt(UnitData unit, float damage, int attackUid)
        {
            // The debug invincibility switches drop the whole hit, including the minimap flash.
            if ((War.heroInvincible && unit.unitType == UnitType.Hero) || (War.soliderInvincible && unit.unitType == UnitType.Solider) || (War.towerInvincible && unit.buildType.IsTower()))
            {
                return;
            }
            UnitData attacker = sceneData.GetUnit(attackUid);
            // Applies only when the attacker can still be found in sceneData by attackUid.
            if (War.heroAttack9999 && attacker != null && attacker.unitType == UnitType.Hero)
            {
                damage = 9999;
            }
            // The shield absorbs first. For example, with shield 30, hp 100 and damage 50, the
            // shield goes to 0 and hp to 80; hp is clamped at 0.
            float shieldDamage = Mathf.Min(unit.prop.Shield, damage);
            unit.prop.Shield -= shieldDamage;
            unit.prop.Hp = Mathf.Max(0, unit.prop.Hp - (damage - shieldDamage));
            if (unit.isClientOwnObject && WarUI.Instance != null)
            {
                WarUI.Instance.mUIMiniMap.OnShowFlash(unit.position);
                if (unit.buildType == UnitBuildType.Mainbase)
                {
                    WarUI.Instance.OnSetCristalHp((int)unit.prop.Hp, (int)unit.prop.HpMax);
                }
            }
            // The isLive check stops a second death when a dead unit is hit again before it is
            // removed.
            if (unit.prop.Hp <= 0 && unit.isLive)
            {
                OnUnitDeath(unit, attackUid);
            }
        }

        /// <summary>
        /// 单位死亡: 不再存活, 它的死亡流程依次等死亡技能放完, 移除它的数据(士兵的击杀者军团得到它的 deathCost,
        /// 英雄只是不再存活), 过 delayDestroySelf 秒删除它的对象; 死亡技能是有主人死亡时释放的镜像动作的技能
        /// </summary>
        public void OnUnitDeath(UnitData unit, int attackUid)
        {
            // Cleared at once, so later hits in the same tick skip the death, and CheckGameOver
            // already sees the unit as dead.
            unit.isLive = false;
            CProcess process = new CProcess();
            // Only the first skill that has a mirror action with isCreatOnOwnerDie set is used.
            SkillController deathSkill = unit.skillList.Find(m => m.skillInfoConfig.SkillActionConfigList.Exists(a =>
            {
                SkillActionConfigMirror mirror = a.config as SkillActionConfigMirror;
                return mirror != null && mirror.isCreatOnOwnerDie;
            }));
            if (deathSkill != null)
            {
                process.Enqueue(new UnitDeathSkillProcess(skillManager.StartSkill(unit.unitAgent, deathSkill, null, unit.position)));
            }
            // The steps run in queue order: the optional death skill, removal of the data
            // (crediting attackUid), then destruction of the agent. The process starts now, and
            // Update advances it afterwards.
            process.Enqueue(new UnitDataDeathProcess(unit.unitAgent, attackUid));
            process.Enqueue(new UnitAgentDestroyProcess(unit.unitAgent));
            process.Start();
            processList.Add(process);
        }

        /// <summary>暂停: 时钟, 出兵和单位都停下</summary>
        public void Pause()
        {
            gameIsPause = true;
            // Update already returns early while paused; a timeScale of 0 also freezes the room
            // clock.
            LTime.timeScale = 0;
        }

        public void Resume()
        {
            gameIsPause = false;
            LTime.timeScale = 1;
        }

        public void GameOver(bool win)
        {
            // The guard keeps the first result when GameOver is called again, for example by a
            // surrender after a loss.
            if (!IsGameing)
            {
                return;
            }
            IsGameing = false;
            isWin = win;
            levelGuideManager.Stop();
        }

        /// <summary>结束战斗, 删除场景里的对象</summary>
        public void Exit()
        {
            // Unlike GameOver, this does not check IsGameing. It restores timeScale to 1 in case
            // the room was paused.
            IsGameing = false;
            LTime.timeScale = 1;
            clientOperationUnit.Stop();
            levelGuideManager.Stop();
            // Removes the handler that Start added.
            UIHandler.OnHandPassive -= skillManager.OnHandPassive;
            clientSceneView.Destroy();
        }
    }
}
