/*
 * Kills monsters of stage 101 through WarRoom.OnUnitHurt and follows their removal step by step.
 * The unit's scene data goes at the next step, its death effect appears as a skill bullet, and its
 * UnitAgent object is destroyed only later. Clones linked to a main unit by hand die with it only
 * when isDeathWithMain is set. A death skill keeps the unit's data in the scene until the skill
 * has run. Each test gets a fresh scene from Host.NewScene and leaves the war through War.Exit.
 */
using System;
using System.Linq;
using Games.Wars;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>Units of stage 101 dying through the room's death process; one engine step is 0.02 s.</summary>
    public class DeathTests : IDisposable
    {
        public DeathTests()
        {
            Host.NewScene();
        }

        public void Dispose()
        {
            // The war is static state, so every test leaves it, and the next test can enter a new
            // battle.
            War.Exit();
        }

        [Fact]
        public void AKilledMonsterLeavesTheSceneAtOnceAndItsObjectAfterItsDelay()
        {
            WarRoom room = BattleTests.Enter();
            UnitData hero = room.clientOperationUnit.GetUnitData();
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];
            UnitAgent agent = monster.unitAgent;

            // 1000 damage is enough to kill the wave's first monster, with the hero credited as
            // the killer.
            room.OnUnitHurt(monster, 1000, hero.uid);
            Engine.Step();
            Assert.Null(room.sceneData.GetUnit(monster.uid));
            // Two more steps let the death effect spawn; it is the room's only skill bullet,
            // parented under RootUnit.
            Engine.Run(2);
            SkillBullet effect = room.skillManager.skillBulletList.Single();
            Assert.Equal("FX_Death_Small(Clone)", effect.gObject.name);
            Assert.Same(room.clientSceneView.RootUnit, effect.gObject.transform.parent);

            // After 1 + 2 + 95 = 98 steps (1.96 s) the agent still exists, and by 103 steps (2.06
            // s) it is gone. Unity's overloaded == reports a destroyed object as null, which is
            // why these checks compare against null instead of using Assert.Null.
            Engine.Run(95);
            Assert.True(agent != null);
            Engine.Run(5);
            Assert.True(agent == null);
        }

        [Fact]
        public void ADeathEffectOfZeroMakesNoObject()
        {
            WarRoom room = BattleTests.Enter();
            // The stage level is set before the wave is sent. With it at 1, the test expects the
            // dying monster to make no skill bullet and no object.
            room.enterData.stageLevel = 1;
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];
            // The child count is taken before the kill, so any object the death added under
            // RootUnit would show up as a difference.
            int objects = room.clientSceneView.RootUnit.childCount;

            room.OnUnitHurt(monster, 1000, 0);
            Engine.Run(3);

            Assert.Empty(room.skillManager.skillBulletList);
            Assert.Equal(objects, room.clientSceneView.RootUnit.childCount);
        }

        [Fact]
        public void ClonesDieWithTheirMainOnlyWhenTheirFlagSaysSo()
        {
            WarRoom room = BattleTests.Enter();
            room.spawnSolider.SendSkip();
            // 101 steps let enough of the wave spawn that at least three monsters are live.
            Engine.Run(101);
            UnitData[] monsters = BattleTests.Monsters(room);
            UnitData main = monsters[0], withMain = monsters[1], alone = monsters[2];
            // The clone link is set on both sides: each clone names its main, and the main lists
            // each clone in cloneChilds.
            foreach (UnitData clone in new[] { withMain, alone })
            {
                clone.isCloneUnit = true;
                clone.cloneUnitMainUid = main.uid;
                main.cloneChilds.Add(clone.uid);
            }
            withMain.isDeathWithMain = true;
            UnitAgent withMainAgent = withMain.unitAgent;

            room.OnUnitHurt(main, 1000, 0);
            // One step later the main and its flagged clone are both out of the scene. The flagged
            // clone's agent is already destroyed, while the unflagged clone is still live and in
            // the scene. The main's cloneChilds is emptied either way.
            Engine.Step();

            Assert.Null(room.sceneData.GetUnit(main.uid));
            Assert.Null(room.sceneData.GetUnit(withMain.uid));
            Assert.True(withMainAgent == null);
            Assert.Same(alone, room.sceneData.GetUnit(alone.uid));
            Assert.True(alone.isLive);
            Assert.Empty(main.cloneChilds);
        }

        [Fact]
        public void ADeathSkillIsReleasedAndTheUnitsDataGoesWhenItsLengthHasPassed()
        {
            WarRoom room = BattleTests.Enter();
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];
            // A hand-built death skill with a mirror action marked to be created on the owner's
            // death, and a follow halo of duration 1.
            var deathSkill = new SkillController(200101, 1) { skillInfoConfig = new SkillInfoConfig() };
            deathSkill.skillInfoConfig.SkillActionConfigList.Add(new SkillActionConfig { config = new SkillActionConfigMirror { isCreatOnOwnerDie = true } });
            deathSkill.skillInfoConfig.SkillActionConfigList.Add(new SkillActionConfig { config = new SkillActionConfigFollowHalo { duration = 1 } });
            monster.skillList.Add(deathSkill);

            room.OnUnitHurt(monster, 1000, 0);
            // The skill is chosen during OnUnitHurt itself, before any engine step.
            Assert.Same(deathSkill, monster.useSkill);
            // A duration of 1 s is 50 steps of 0.02 s, so the test brackets the removal: the unit
            // is still present after 49 steps and gone by 53.
            Engine.Run(49);
            Assert.Same(monster, room.sceneData.GetUnit(monster.uid));
            Engine.Run(4);
            Assert.Null(room.sceneData.GetUnit(monster.uid));
        }
    }
}
