/*
 * Runs battles entered through BattleTests.Enter and checks skills, towers and passive judgments
 * by stepping the engine, each step being 0.02 s. Helpers skip to the first wave and pin its
 * monsters at chosen points. They also fetch the player's hero with its first skill's cooldown
 * pushed out of reach. Dispose calls War.Exit after every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.Wars;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>Units of stage 101 fighting through their skills; one engine step is 0.02 s.</summary>
    public class SkillTests : IDisposable
    {
        public SkillTests()
        {
            Host.NewScene();
        }

        public void Dispose()
        {
            War.Exit();
        }

        static float Attack(UnitData unit)
        {
            // Reads the Final attack value, the one the tests compare once skills have changed it.
            return unit.prop.GetProp((int)PropEnum.Attack, PropType.Final);
        }

        /// <summary>The first wave's three monsters, standing where they are put.</summary>
        static UnitData[] StandingMonsters(WarRoom room, params Vector3[] at)
        {
            // SendSkip starts the first wave at once, and 101 steps (2.02 s) give its monsters
            // time to appear.
            room.spawnSolider.SendSkip();
            Engine.Run(101);
            UnitData[] monsters = BattleTests.Monsters(room);
            for (int i = 0; i < monsters.Length; i++)
            {
                // Clearing path keeps each monster at the point assigned next.
                monsters[i].path = null;
                monsters[i].position = at[i];
            }
            return monsters;
        }

        static UnitData Hero(WarRoom room)
        {
            UnitData hero = room.clientOperationUnit.GetUnitData();
            // With its end at float.MaxValue the hero's first skill stays in cooldown, so it
            // cannot interfere.
            hero.GetSkillByIndex(0).cdEndTime = float.MaxValue;
            return hero;
        }

        [Fact]
        public void ATowerKillsAMonsterInItsRangeAndItsLegionGainsTheDeathCost()
        {
            WarRoom room = BattleTests.Enter();
            // The hero takes 9999 damage, so only the tower can be killing the monster.
            room.OnUnitHurt(room.clientOperationUnit.GetUnitData(), 9999, 0);
            room.clientSceneView.SelectBuildCell(1);
            room.clientOperationUnit.CreateTowerUnit(WarUIType.Tower1);
            UnitData tower = room.clientSceneView.GetSelectBuildCell().buildCellData.unit;
            room.spawnSolider.SendSkip();
            UnitData monster = BattleTests.Monsters(room)[0];

            float energy = 0;
            // energy holds the value read in the step before the monster died, so the expected
            // rise over that last step is 0.1 plus 5, checked to 3 decimals.
            for (int i = 0; i < 2000 && monster.isLive; i++)
            {
                energy = room.clientOperationUnit.Energy;
                Engine.Step();
            }

            Assert.False(monster.isLive);
            Assert.Equal(energy + 0.1f + 5, room.clientOperationUnit.Energy, 3);
            Assert.Equal(AnimatorState.Attack, tower.unitAgent.animatorManager.GetAnimatorState(0));
        }

        [Fact]
        public void MonstersAtTheMainBaseAttackItUntilTheBattleFails()
        {
            WarRoom room = BattleTests.Enter();
            room.OnUnitHurt(room.clientOperationUnit.GetUnitData(), 9999, 0);
            UnitData mainbase = room.sceneData.GetUnitList(true, false).Single(m => m.buildType == UnitBuildType.Mainbase);

            // Up to 30000 steps, 600 s of battle time, or until the battle ends.
            for (int i = 0; i < 30000 && room.IsGameing; i++)
                Engine.Step();

            Assert.False(room.isWin);
            Assert.False(mainbase.isLive);
            Assert.Equal(0, mainbase.prop.Hp);
            // Every remaining monster has stopped below z = 20.
            Assert.All(BattleTests.Monsters(room), m => Assert.True(m.position.z < 20));
        }

        [Fact]
        public void ASafeRegionKeepsAUnitFromASkillsDamage()
        {
            WarRoom room = BattleTests.Enter();
            UnitData hero = Hero(room);
            UnitData monster = StandingMonsters(room, new Vector3(0, 0, 10), new Vector3(0, 0, 11), new Vector3(0, 0, 12))[0];
            SkillController attack = monster.GetSkillByIndex(0);
            hero.position = new Vector3(-10, 0, 20);

            room.skillManager.StartSkill(monster.unitAgent, attack, hero, hero.position);
            // At (-10, 0, 20) the hero takes nothing from the skill and keeps 800 HP.
            Assert.Equal(800, hero.prop.Hp);

            hero.position = new Vector3(-10, 0, 17);
            room.skillManager.StartSkill(monster.unitAgent, attack, hero, hero.position);
            // Moved to z = 17, the hero takes 15 * 100 / 120 = 12.5 and is left with 787.5.
            Assert.Equal(800 - 15 * 100 / 120f, hero.prop.Hp, 3);
        }

        [Fact]
        public void TargetsAreTheNearestOfTheRulesRelationInTheSkillsArea()
        {
            WarRoom room = BattleTests.Enter(1002);
            UnitData hero = Hero(room);
            UnitData[] monsters = StandingMonsters(room, new Vector3(0, 0, 19), new Vector3(0, 0, 21), new Vector3(0, 0, 14));
            SkillInfoConfig taunt = hero.GetSkill(100202).skillInfoConfig;
            var config = new SkillActionConfigDamage();

            List<UnitData> targets = room.skillManager.SelectAttackTarget(2, taunt, hero.unitAgent, null, hero.position, new SkillAttackRule(), config);
            // Monsters stand at z 19, 21 and 14. With a count of 2 and a default rule, the result
            // is the z 21 monster then the z 19 one, and the one at 14 is not picked.
            Assert.Equal(new[] { monsters[1], monsters[0] }, targets);

            var own = new SkillAttackRule { relationType = RelationType.Own, unitType = UnitType.Build };
            // An Own rule for buildings selects the main base as the only target.
            Assert.Equal(UnitBuildType.Mainbase, room.skillManager.SelectAttackTarget(5, taunt, hero.unitAgent, null, hero.position, own, config).Single().buildType);
        }

        [Fact]
        public void AttributeReplyPaysOnePropForAnotherAndGivesItBackAfterItsTime()
        {
            WarRoom room = BattleTests.Enter();
            room.clientSceneView.SelectBuildCell(1);
            room.clientOperationUnit.CreateTowerUnit(WarUIType.Tower1);
            UnitData tower = room.clientSceneView.GetSelectBuildCell().buildCellData.unit;
            // The skill fills the null entry under key 7; the assertion below reads buffId 1 from
            // it.
            tower.skillAddBuffDic[300102] = new Dictionary<int, SkillActionConfigBuffCreate> { { 7, null } };

            WarSkill skill = room.skillManager.StartSkill(tower.unitAgent, tower.GetSkill(300102), null, tower.position);

            // While the skill is active, defence is 15 and attack is 55.
            Assert.Equal(15, tower.prop.GetProp((int)PropEnum.Defence, PropType.Final));
            Assert.Equal(55, Attack(tower));
            Assert.Equal(1, tower.skillAddBuffDic[300102][7].buffId);
            GameObject effect = Assert.Single(room.skillManager.skillBulletList).gObject;
            // 251 steps is 5.02 s. By then attack is back at 40, the effect bullet is gone and its
            // object is hidden, and the end time falls between 5 and 5.1 s.
            Engine.Run(251);
            Assert.Equal(40, Attack(tower));
            Assert.Empty(room.skillManager.skillBulletList);
            Assert.False(effect.activeSelf);
            Assert.InRange(skill.GetSkillEndTime(), 5, 5.1f);
        }

        [Fact]
        public void AttributeUpdateRaisesItsPropInStepsToItsCeiling()
        {
            WarRoom room = BattleTests.Enter(1002);
            UnitData hero = Hero(room);
            SkillController passive = hero.GetSkill(100203);

            room.skillManager.StartSkill(hero.unitAgent, passive, null, hero.position);
            Engine.Run(51);
            // After 51 steps (1.02 s) attack is 80 + 8 + 5 = 93.
            Assert.Equal(80 + 8 + 5, Attack(hero), 3);
            Engine.Run(200);
            // 200 more steps (4 s) bring it to its ceiling of 120.
            Assert.Equal(120, Attack(hero), 3);
        }

        [Fact]
        public void AbsorptionTakesDamageUpToItsMaximumAndReleasesItOnEnemiesNearby()
        {
            WarRoom room = BattleTests.Enter();
            GameObject camera = Camera.main.gameObject;
            // The camera starts at y = 20 so the test can see the skill move it and later return
            // it.
            camera.transform.position = new Vector3(0, 20, 10);
            UnitData hero = Hero(room);
            UnitData[] monsters = StandingMonsters(room, new Vector3(0, 0, 19), new Vector3(0, 0, 40), new Vector3(0, 0, 41));
            // The near monster's skills are cleared so it cannot act while the absorption is
            // charged.
            monsters[0].skillList.Clear();

            room.skillManager.StartSkill(hero.unitAgent, hero.GetSkill(100103), null, hero.position);
            Engine.Step();
            Assert.NotEqual(20, camera.transform.position.y);
            room.OnUnitHurt(hero, 0, 0);
            hero.OnTakeDamage(new DamageData { AttackSend = monsters[1], damageInfBaseCSV = new DamageInfBaseCSV { resultVal = 200 } });
            hero.OnTakeDamage(new DamageData { AttackSend = monsters[1], damageInfBaseCSV = new DamageInfBaseCSV { resultVal = 150 } });
            // 200 + 150 = 350 damage arrives; 300 is absorbed up to the maximum and the other 50
            // reaches HP.
            Assert.Equal(800 - 50, hero.prop.Hp);
            Assert.Equal(300, hero.haveAbsorptionDamage);

            // After 200 steps (4 s) the camera is back at y = 20. The release has killed the
            // monster at z 19, and the one at z 40 was out of reach.
            Engine.Run(200);
            Assert.Equal(20, camera.transform.position.y);
            Assert.False(monsters[0].isLive);
            Assert.True(monsters[1].isLive);
            Assert.False(hero.isDamageAbsorption);
        }

        [Fact]
        public void AFollowHaloHurtsTheEnemiesNearItEachTickAndTheSkillThenEntersItsCooldown()
        {
            WarRoom room = BattleTests.Enter();
            UnitData hero = Hero(room);
            UnitData[] monsters = StandingMonsters(room, new Vector3(0, 0, 19), new Vector3(0, 0, 40), new Vector3(0, 0, 41));
            monsters[0].skillList.Clear();
            SkillController halo = hero.GetSkill(100102);
            // Set beforehand so that the next assertion shows starting the halo clears it.
            hero.isSkillAttack = true;

            room.skillManager.StartSkill(hero.unitAgent, halo, null, hero.position);
            Assert.False(hero.isSkillAttack);
            // The cooldown ends 8 s after the halo starts.
            Assert.Equal(room.LTime.time + 8, halo.cdEndTime);
            // No hit lands in the first 24 steps (0.48 s). One has landed by step 26, and another
            // within the next 26 steps, while the monster at z 40 stays untouched.
            Engine.Run(24);
            Assert.Equal(200, monsters[0].prop.Hp);
            Engine.Run(2);
            float afterOne = monsters[0].prop.Hp;
            Assert.True(afterOne < 200);
            Engine.Run(26);
            Assert.True(monsters[0].prop.Hp < afterOne);
            Assert.Equal(200, monsters[1].prop.Hp);
        }

        [Fact]
        public void AMockingReplyGainsAStackForEachEnemyThatHitsItUntilItEnds()
        {
            WarRoom room = BattleTests.Enter(1002);
            UnitData hero = Hero(room);
            hero.position = new Vector3(10, 0, 22);
            // Two monsters stand next to the hero at (10, 0, 22), and the third is far away at z
            // 40.
            UnitData[] monsters = StandingMonsters(room, new Vector3(10, 0, 20), new Vector3(11, 0, 21), new Vector3(0, 0, 40));

            room.skillManager.StartSkill(hero.unitAgent, hero.GetSkill(100202), null, hero.position);
            Assert.True(monsters[0].prop.Hp < 200);
            Assert.Equal(200, monsters[2].prop.Hp);
            Engine.Run(3);
            // Both near monsters are recorded as having hit the hero, and with these two the
            // hero's attack is 80.2.
            Assert.Equal(new[] { monsters[0].uid, monsters[1].uid }, hero.mockingReplyEnemyList.OrderBy(m => m));
            Assert.Equal(80.2f, Attack(hero), 3);

            // 250 steps (5 s) later the effect has ended and attack is back at 80.
            Engine.Run(250);
            Assert.Equal(80, Attack(hero), 3);
            Assert.False(hero.isMockingReply);
        }

        [Fact]
        public void APassiveSkillStartsOnItsEventOnlyWhenItsJudgmentsHold()
        {
            WarRoom room = BattleTests.Enter(1002);
            UnitData hero = Hero(room);

            // Before waveIndex is set, the event leaves attack at 80.
            UIHandler.OnHandPassiveed(Triggercondition.OnMonsterRefrush);
            Engine.Run(60);
            Assert.Equal(80, Attack(hero));

            room.spawnSolider.waveIndex = 1;
            // Firing the passive with Triggercondition.None does not raise attack either; only the
            // refresh event after waveIndex 1 does.
            room.skillManager.OnHandPassive(Triggercondition.None, null, null);
            Engine.Run(60);
            Assert.Equal(80, Attack(hero));
            UIHandler.OnHandPassiveed(Triggercondition.OnMonsterRefrush);
            Engine.Run(60);
            Assert.True(Attack(hero) > 80);
        }

        [Fact]
        public void EachPassiveJudgmentChecksWhatItsNameSays()
        {
            WarRoom room = BattleTests.Enter(1002);
            UnitData hero = Hero(room);
            UnitData monster = StandingMonsters(room, new Vector3(0, 0, 10), new Vector3(0, 0, 40), new Vector3(0, 0, 41))[0];

            Assert.True(new PassiveJudgmentTargetType { unitType = UnitType.Solider }.Check(hero, monster));
            Assert.False(new PassiveJudgmentTargetType { unitType = UnitType.Hero }.Check(hero, monster));
            // The monster at z 10 passes the distance check at 12 and fails it at 11.
            Assert.True(new PassiveJudgmentTargetDis { disTarget = 12 }.Check(hero, monster));
            Assert.False(new PassiveJudgmentTargetDis { disTarget = 11 }.Check(hero, monster));
            Assert.True(new PassiveJudgmentSelfProperties { propId = (int)PropEnum.Attack, propVal = 80 }.Check(hero, null));
            Assert.False(new PassiveJudgmentSelfProperties { propId = (int)PropEnum.Attack, propVal = 81 }.Check(hero, null));
            // The wave holds three monsters, so a count of 3 passes and 4 fails.
            Assert.True(new PassiveJudgmentSameTypeCount { sameTypeCount = 3 }.Check(monster, null));
            Assert.False(new PassiveJudgmentSameTypeCount { sameTypeCount = 4 }.Check(monster, null));
            Assert.True(new PassiveJudgmentMonsterWaves { monsterCount = 2 }.Check(hero, null));
            Assert.False(new PassiveJudgmentMonsterWaves { monsterCount = 3 }.Check(hero, null));
            // For these checks a range of 100 passes and 0 fails.
            Assert.True(new PassiveJudgmentRandRangeCount { randomRangeCount = 100 }.Check(hero, null));
            Assert.False(new PassiveJudgmentRandRangeCount { randomRangeCount = 0 }.Check(hero, null));
            Assert.True(new PassiveJudgmentChangeNormalSkill { skillIdNew = 100201 }.Check(hero, null));
            Assert.False(new PassiveJudgmentChangeNormalSkill { skillIdNew = 100101 }.Check(hero, null));

            var trigger = new PassiveJudgmentTrigerOnSkill { skillIdList = { 100202 } };
            // The trigger holds only after skill 100202 has been started.
            Assert.False(trigger.Check(hero, null));
            room.skillManager.StartSkill(hero.unitAgent, hero.GetSkill(100202), null, hero.position);
            Assert.True(trigger.Check(hero, null));

            // Two buff entries share buffId 5, so Equal 2 and Greater 1 hold while Less 2 does
            // not.
            hero.skillAddBuffDic[1] = new Dictionary<int, SkillActionConfigBuffCreate> { { 1, new SkillActionConfigBuffCreate { buffId = 5 } }, { 2, new SkillActionConfigBuffCreate { buffId = 5 } } };
            Assert.True(new PassiveJudgmentSelfBuffCount { buffId = 5, compare = CompareType.Equal, buffCount = 2 }.Check(hero, null));
            Assert.True(new PassiveJudgmentSelfBuffCount { buffId = 5, compare = CompareType.Greater, buffCount = 1 }.Check(hero, null));
            Assert.False(new PassiveJudgmentSelfBuffCount { buffId = 5, compare = CompareType.Less, buffCount = 2 }.Check(hero, null));
        }
    }
}
