/*
 * Drives whole battles of stage 101 through the engine, entering each one from Lua in the way the
 * menus do. The constructor gives each test a fresh scene, and Dispose exits the war, so no room
 * outlives its test. Enter builds the camera and the entry data, and Monsters narrows the room's
 * unit list down to soldiers. The tests then advance time with Engine.Run or Engine.Step and read
 * the room's spawner, scene data, operation unit and view. Hit points, costs and timings are the
 * stage's configured values.
 */
using System;
using System.Linq;
using Games.Wars;
using UnityEngine;
using XLua;
using Xunit;

namespace Games.Tests
{
    /// <summary>A battle of the shipped stage 101, entered from Lua; one engine step is 0.02 s of battle.</summary>
    public class BattleTests : IDisposable
    {
        public BattleTests()
        {
            Host.NewScene();
        }

        public void Dispose()
        {
            War.Exit();
        }

        /// <summary>
        /// Lua enters the stage with the hero and tower 3001 in slot 0, as the menus hand it the entry data; the war
        /// scene's main camera is there, and the opening story is skipped unless asked for.
        /// </summary>
        internal static WarRoom Enter(int heroId = 1001, bool skipStory = true, bool firstTutorial = false)
        {
            // The camera is created before entering so that the war scene finds a main camera
            // carrying CameraMg.
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            camera.AddComponent<CameraMg>();
            var legion = new WarEnterPVELegionData();
            legion.hero.unitId = heroId;
            legion.hero.unitLevel = 1;
            legion.towerList.Add(new WarEnterUnitData { unitId = 3001, unitLevel = 1 });
            var data = new WarEnterPVEData { stageId = 101, isFirstTutorial = firstTutorial };
            data.legionList.Add(legion);
            // The Lua chunk returns a function, so the first DoString result is cast and then
            // called with the entry data; that function enters the stage and returns
            // War.currentRoom.
            var enter = (LuaFunction)Game.luaEnv.DoString("return function(data) CS.Games.Wars.War.EnterPVE(data) return CS.Games.Wars.War.currentRoom end")[0];
            var room = (WarRoom)enter.Call(data)[0];
            // OnSkip is called right after entering, before any engine step runs.
            if (skipStory)
                room.storyManager.OnSkip();
            return room;
        }

        internal static UnitData[] Monsters(WarRoom room)
        {
            // The hero and the main base are on the same list, so filtering to UnitType.Solider
            // leaves only the spawned monsters.
            return room.sceneData.GetUnitList(true, false).Where(m => m.unitType == UnitType.Solider).ToArray();
        }

        [Fact]
        public void EnteringFromLuaBuildsTheRoomOfTheStage()
        {
            WarRoom room = Enter();

            Assert.Same(War.currentRoom, room);
            Assert.True(room.IsGameing);
            Assert.True(GameScene.IsWar);
            Assert.Equal(2, room.spawnSolider.waveCount);
            Assert.Equal(6, room.monsterAllCount);
            Assert.Equal(3001, room.enterData.ownTowerList[0].unitId);
            UnitData hero = room.clientOperationUnit.GetUnitData();
            Assert.Equal(1001, hero.unitId);
            Assert.Equal(800, hero.prop.Hp);
            Assert.Equal(new Vector3(0, 0, 22), hero.unitAgent.transform.position);
            Assert.Equal(AnimatorState.Idle, hero.unitAgent.animatorManager.GetAnimatorState(0));
            // Before any wave, only the hero and the main base are listed; the slot-0 tower is not
            // built yet.
            Assert.Equal(2, room.sceneData.GetUnitList(true, false).Count);
            Assert.Equal(5, room.clientSceneView.RootUnit.childCount); // the two units, the two build cells and the opening story's messenger
        }

        [Fact]
        public void TheFirstWaveComesAfterItsReadyTimeAndWalksTheRoute()
        {
            WarRoom room = Enter();
            int ready = 0, spawned = 0;
            room.spawnSolider.OnReadyEvent += () => ready++;
            room.spawnSolider.OnSpawnEvent += () => spawned++;

            // At 0.02 s per step, 149 steps are 2.98 s, just short of the first spawn. Two more
            // steps pass 3 s, and exactly one monster appears.
            Engine.Run(149);
            Assert.Empty(Monsters(room));
            Assert.Equal(0, room.spawnSolider.waveIndex);

            Engine.Run(2);
            UnitData monster = Assert.Single(Monsters(room));
            Assert.Equal(1, spawned);
            // 110 more steps are 2.2 s of walking. By then two more monsters have joined, the
            // spawner is on wave 1, and one ready event has fired.
            Engine.Run(110);
            Assert.InRange(monster.position.z, -24.6f, -24.4f);
            // The data position and the agent's transform must match, which shows that the view
            // follows the data each step.
            Assert.Equal(monster.position, monster.unitAgent.transform.position);
            Assert.Equal(AnimatorState.Run, monster.unitAgent.animatorManager.GetAnimatorState(0));
            Assert.Equal(3, Monsters(room).Length);
            Assert.Equal(1, room.spawnSolider.waveIndex);
            Assert.Equal(1, ready);
        }

        [Fact]
        public void ATowerCostsItsBuildCostAndNeedsTheEnergyAndAFreeCell()
        {
            WarRoom room = Enter();
            ClientOperationUnit own = room.clientOperationUnit;
            // With no build cell selected, the build is refused.
            Assert.False(own.CreateTowerUnit(WarUIType.Tower1));

            room.clientSceneView.SelectBuildCell(1);
            Assert.True(own.CreateTowerUnit(WarUIType.Tower1));
            UnitData tower = room.clientSceneView.GetSelectBuildCell().buildCellData.unit;
            Assert.Equal(3001, tower.unitId);
            Assert.Equal(new Vector3(4, 0, -6), tower.position);
            // The build leaves the energy at 0, so the next attempt is refused.
            Assert.Equal(0, own.Energy);
            Assert.False(own.CreateTowerUnit(WarUIType.Tower1));

            room.clientSceneView.SelectBuildCell(2);
            // 50 steps are 1 s, in which the energy regains 5. That is still short of the tower's
            // cost, so cell 2 stays empty.
            Engine.Run(50);
            Assert.Equal(5, own.Energy, 3);
            Assert.False(own.CreateTowerUnit(WarUIType.Tower1));
            Assert.Null(room.clientSceneView.GetSelectBuildCell().buildCellData.unit);
        }

        [Fact]
        public void AMonsterWithoutAnAttackAtTheRoutesEndHurtsTheMainBaseAndIsGone()
        {
            WarRoom room = Enter();
            UnitData mainbase = room.sceneData.GetUnitList(true, false).Single(m => m.buildType == UnitBuildType.Mainbase);
            // 9999 damage from source 0 puts the hero down before the monster arrives. SendSkip
            // then brings the first monster in at once.
            room.OnUnitHurt(room.clientOperationUnit.GetUnitData(), 9999, 0);
            room.spawnSolider.SendSkip();
            UnitData first = Monsters(room)[0];
            // With no skills the monster has no attack. Placing it at z 19 on path index 2 puts it
            // near the route's end, so 21 steps are enough for it to arrive.
            first.skillList.Clear();
            first.position = new Vector3(0, 0, 19);
            first.pathIndex = 2;

            Engine.Run(21);

            // The arrival costs the main base 15 of its 2000 hit points and removes the monster
            // from the scene data. One monster reaching the base does not end the battle.
            Assert.Equal(2000 - 15, mainbase.prop.Hp);
            Assert.Null(room.sceneData.GetUnit(first.uid));
            // The check uses == null because Unity's equality reports a destroyed object as null
            // while the C# reference is still set.
            Assert.True(first.unitAgent == null);
            Assert.True(room.IsGameing);
        }

        [Fact]
        public void PauseStopsTheClockAndTheMonsters()
        {
            WarRoom room = Enter();
            // 160 steps (3.2 s) put the first monster on the field to watch.
            Engine.Run(160);
            UnitData monster = Monsters(room)[0];
            Vector3 at = monster.position;
            float timeLeft = room.gameTimeleft;

            room.Pause();
            Engine.Run(100);
            Assert.Equal(at, monster.position);
            Assert.Equal(timeLeft, room.gameTimeleft);
            // While paused, the room's own clock hands out a zero deltaTime, so neither movement
            // nor the time left advances.
            Assert.Equal(0, room.LTime.deltaTime);

            room.Resume();
            Engine.Run(10);
            Assert.NotEqual(at, monster.position);
            // 10 steps after Resume are 0.2 s, which is taken off the time left and compared to
            // three decimals.
            Assert.Equal(timeLeft - 0.2f, room.gameTimeleft, 3);
        }

        [Fact]
        public void TheGmCommandsEndTheBattleWithTheirResult()
        {
            WarRoom room = Enter();
            // GM_Win ends the battle at once, without any engine step.
            Game.luaEnv.DoString("CS.Games.Wars.War.GM_Win()");
            Assert.False(room.IsGameing);
            Assert.True(room.isWin);

            Game.luaEnv.DoString("CS.Games.Wars.War.Restart()");
            // Restart replaces the room, so the current room has to be read again.
            room = War.currentRoom;
            Assert.True(room.IsGameing);
            Game.luaEnv.DoString("CS.Games.Wars.War.GM_Fail()");
            Assert.False(room.IsGameing);
            Assert.False(room.isWin);
        }

        [Fact]
        public void ExitClearsTheRoomAndItsObjects()
        {
            WarRoom room = Enter();
            Engine.Run(160);
            Transform units = room.clientSceneView.RootUnit;
            UnitAgent hero = room.clientOperationUnit.GetUnitAgent();

            Game.luaEnv.DoString("CS.Games.Wars.War.Exit(false)");
            // Unity destroys objects at the end of a frame, so one step must pass before the view,
            // the agent and the driver object read as gone.
            Engine.Step();

            Assert.Null(War.currentRoom);
            Assert.True(units == null);
            Assert.True(hero == null);
            Assert.Null(GameObject.Find("WarUnityDirve"));
            Assert.True(GameScene.IsMain);
        }
    
        [Fact]
        public void SkippingEndsTheCountdownAtOnce()
        {
            WarRoom room = Enter();
            int changes = 0;
            room.spawnSolider.OnSkipChangeEvent += () => changes++;

            // SendSkip brings the first wave in immediately, with no engine step in between.
            room.spawnSolider.SendSkip();

            Assert.Single(Monsters(room));
            Assert.Equal(1, changes);
            Assert.Equal(1, room.spawnSolider.skipNum);
            Assert.Equal(1, room.spawnSolider.skipTotal);
            Assert.True(room.spawnSolider.IsOwnSetSkip);
        }

        [Fact]
        public void AKillPaysTheKillersLegionAndTheLastKillWinsTheBattle()
        {
            WarRoom room = Enter();
            UnitData hero = room.clientOperationUnit.GetUnitData();
            // Steps until the spawner reports that every wave is out, capped at 3000 steps (60 s)
            // so a stuck spawner cannot hang the test.
            for (int i = 0; i < 3000 && !room.spawnSolider.IsOver; i++)
                Engine.Step();
            UnitData[] monsters = Monsters(room);
            Assert.Equal(6, monsters.Length);
            float energy = room.clientOperationUnit.Energy;

            // Two blows of 150 from the hero: the first leaves 50 hit points, and the second
            // kills.
            room.OnUnitHurt(monsters[0], 150, hero.uid);
            Assert.Equal(50, monsters[0].prop.Hp);
            room.OnUnitHurt(monsters[0], 150, hero.uid);
            Assert.False(monsters[0].isLive);
            Engine.Step();
            // The reward arrives on the next step: 5 for the kill plus the 0.1 energy regained in
            // that 0.02 s step (5 per second, as measured above).
            Assert.Equal(energy + 0.1f + 5, room.clientOperationUnit.Energy, 3);

            foreach (UnitData monster in monsters.Skip(1))
                room.OnUnitHurt(monster, 1000, hero.uid);
            Assert.True(room.IsGameing);
            // The win is decided on a step, not inside OnUnitHurt, so the battle is still running
            // until that step.
            Engine.Step();
            Assert.False(room.IsGameing);
            Assert.True(room.isWin);
        }

        [Fact]
        public void TheBattleFailsWhenTheTimeRunsOutOrTheMainBaseFalls()
        {
            WarRoom room = Enter();
            // 0.01 s is less than one 0.02 s step, so the next step runs the clock out and the
            // battle is lost.
            room.gameTimeleft = 0.01f;
            Engine.Step();
            Assert.False(room.IsGameing);
            Assert.False(room.isWin);

            room = Enter();
            UnitData mainbase = room.sceneData.GetUnitList(true, false).Single(m => m.buildType == UnitBuildType.Mainbase);
            // 2000 is the main base's full hit points, so this single hit brings it down.
            room.OnUnitHurt(mainbase, 2000, 0);
            Engine.Step();
            Assert.False(room.IsGameing);
            Assert.False(room.isWin);
        }

        [Fact]
        public void TheSwitchesKeepUnitsFromHarmAndGiveTheHeroItsNines()
        {
            WarRoom room = Enter();
            room.clientSceneView.SelectBuildCell(1);
            room.clientOperationUnit.CreateTowerUnit(WarUIType.Tower1);
            UnitData tower = room.clientSceneView.GetSelectBuildCell().buildCellData.unit;
            UnitData hero = room.clientOperationUnit.GetUnitData();
            room.spawnSolider.SendSkip();
            UnitData monster = Monsters(room)[0];
            // The switches are static and shared, so the finally block clears them even when an
            // assertion fails.
            try
            {
                War.towerInvincible = true;
                room.OnUnitHurt(tower, 100, monster.uid);
                Assert.Equal(1500, tower.prop.Hp);

                // heroAttack9999 makes a 1-point hit from the hero fatal.
                War.heroAttack9999 = true;
                room.OnUnitHurt(monster, 1, hero.uid);
                Assert.False(monster.isLive);
            }
            finally
            {
                War.towerInvincible = War.heroAttack9999 = false;
            }
            // With the switches cleared, the same 100 damage lands: 1500 - 100 = 1400.
            room.OnUnitHurt(tower, 100, 0);
            Assert.Equal(1400, tower.prop.Hp);
        }

        [Fact]
        public void UnitsAreFoundByTypeRelationAndRadiusAndSafeInTheirRegion()
        {
            WarRoom room = Enter();
            UnitData hero = room.clientOperationUnit.GetUnitData();
            room.spawnSolider.SendSkip();
            UnitData monster = Monsters(room)[0];

            // Radius 60 reaches the newly spawned monster and radius 50 does not. Each search
            // passes the same final flag.
            Assert.Equal(new[] { monster }, room.sceneData.SearchUnitList(hero, UnitType.All, RelationType.Enemy, UnitSpaceType.Ground, 60, true));
            Assert.Empty(room.sceneData.SearchUnitList(hero, UnitType.All, RelationType.Enemy, UnitSpaceType.Ground, 50, true));
            // Exactly one own or friendly ground building lies within radius 1 of the hero, and
            // the sky layer holds none.
            Assert.Single(room.sceneData.SearchUnitList(hero, UnitType.Build, RelationType.Own | RelationType.Friendly, UnitSpaceType.Ground, 1, true));
            Assert.Empty(room.sceneData.SearchUnitList(hero, UnitType.Build, RelationType.Own | RelationType.Friendly, UnitSpaceType.Sky, 1, true));
            Assert.Equal(RelationType.Enemy, monster.GetRelationTypeByClientOwn());
            Assert.False(room.sceneData.CheckUnitInSafeRegion(hero));
            // At (-12, 0, 20) the hero is inside its safe region; the enemy monster is not inside
            // one.
            hero.position = new Vector3(-12, 0, 20);
            Assert.True(room.sceneData.CheckUnitInSafeRegion(hero));
            Assert.False(room.sceneData.CheckUnitInSafeRegion(monster));
        }
}
}
