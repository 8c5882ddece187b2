/*
 * Runs the level guides of stage 101's first tutorial battle with the HUD built. It checks which
 * HUD parts each guide shows or hides, when it hands control back in Game mode, and what happens
 * when the guides are skipped or absent. Enter walks past the opening story first, so every test
 * begins in the first guide. The guides move the room between Story, Tutorial and Game display
 * modes, and the tests follow those modes and the HUD objects step by step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.PB;
using Games.Wars;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The level guides of stage 101's dungeon row, run in a first-tutorial battle with the HUD up.</summary>
    public class GuideTests : IDisposable
    {
        /// <summary>
        /// Set by Enter and read by every test; each test builds its own.
        /// </summary>
        WarRoom room;
        WarUI ui;

        public GuideTests()
        {
            Host.NewScene();
        }

        public void Dispose()
        {
            War.Exit();
        }

        /// <summary>The battle starts with its opening story, which the player skips on the HUD.</summary>
        void Enter()
        {
            room = BattleTests.Enter(1001, false, true);
            ui = HudTests.Scene.Build();
            Engine.Run(2);
            Assert.Equal(WarDisplayModel.Story, room.displayModel);
            ui.OnSkipStory();
            // Two steps after the skip, the first guide has taken over and the room is in Tutorial
            // mode.
            Engine.Run(2);
        }

        [Fact]
        public void TheGuidesShowTheirPartsWaitForThePlayerAndGiveTheGameBack()
        {
            Enter();
            UnitData hero = room.clientOperationUnit.GetUnitData();
            Assert.True(room.levelGuideManager.delayInit);
            Assert.Equal(WarDisplayModel.Tutorial, room.displayModel);
            // During the first guide, the joystick (button 10) and the story skip are shown, and
            // button 3 is hidden.
            Assert.True(ui.UIButtonList[10].activeSelf);
            Assert.False(ui.UIButtonList[3].activeSelf);
            Assert.True(ui.storySkipObj.activeSelf);

            // Moving the hero to z 17 completes the first guide; two steps later the room is back
            // in Game mode with button 3 shown.
            hero.position = new Vector3(0, 0, 17);
            Engine.Run(2);
            Assert.Equal(WarDisplayModel.Game, room.displayModel);
            Assert.False(ui.storySkipObj.activeSelf);
            Assert.True(ui.UIButtonList[3].activeSelf);

            room.spawnSolider.SendSkip();
            // The loop stops at the first step that leaves Game mode and gives up after 500 steps,
            // so a guide that never starts cannot hang the test.
            for (int i = 0; i < 500 && room.displayModel == WarDisplayModel.Game; i++)
                Engine.Step();
            Assert.Equal(1, room.spawnSolider.waveIndex);
            Assert.Equal(WarDisplayModel.Tutorial, room.displayModel);
            Engine.Step();
            // One step after the next guide starts, its tip text and box are shown.
            Assert.Equal("点击格子, 再点击箭塔在格子上造塔", ui.TextTipText.text);
            Assert.True(ui.TextTipRtf.gameObject.activeSelf);

            HudTests.Scene.Tap(1);
            // Building the first tower on cell 1 answers the guide, which hides its tip and
            // returns to Game mode.
            HudTests.Scene.Press(ui.mTowerList[0]._Gobject);
            Engine.Run(2);
            Assert.Equal(3001, room.sceneData.GetBuildCell(1).unit.unitId);
            Assert.Equal(WarDisplayModel.Game, room.displayModel);
            Assert.False(ui.TextTipRtf.gameObject.activeSelf);

            // Button 4 is hidden by hand, so only the next guide can show it again.
            ui.UIButtonList[4].SetActive(false);
            UnitData cavalry = null;
            // Engine.Step sits in the loop's increment, so each monster check runs before a step,
            // for at most 2000 steps.
            for (int i = 0; i < 2000 && cavalry == null; i++, Engine.Step())
                cavalry = BattleTests.Monsters(room).FirstOrDefault(m => m.unitId == 2002);
            // Placing the unit with id 2002 14 units behind the hero along z is what triggers the
            // guide that shows button 4 again.
            cavalry.position = hero.position + new Vector3(0, 0, -14);
            Engine.Run(2);
            Assert.True(ui.UIButtonList[4].activeSelf);
        }

        [Fact]
        public void SkippingFinishesTheRunningGuideAtOnce()
        {
            Enter();
            Assert.Equal(WarDisplayModel.Tutorial, room.displayModel);

            // A second skip while a guide runs ends it within one step, showing the joystick and
            // button 3 and returning to Game mode.
            ui.OnSkipStory();
            Engine.Step();

            Assert.Equal(WarDisplayModel.Game, room.displayModel);
            Assert.True(ui.UIButtonList[10].activeSelf);
            Assert.True(ui.UIButtonList[3].activeSelf);
        }

        [Fact]
        public void ADungeonRowWithoutGuideIdsStartsNone()
        {
            List<int> ids = Game.config.dungeon.GetDungeonConfig(101).levelGuideId;
            // The dungeon config is shared by all tests, so the row's guide list is swapped for an
            // empty one and restored in the finally.
            Game.config.dungeon.GetDungeonConfig(101).levelGuideId = new List<int>();
            try
            {
                Enter();
            }
            finally
            {
                Game.config.dungeon.GetDungeonConfig(101).levelGuideId = ids;
            }

            // With no guide ids, delayInit stays false and the battle opens straight in Game mode.
            Assert.False(room.levelGuideManager.delayInit);
            Assert.Equal(WarDisplayModel.Game, room.displayModel);
            Assert.True(ui.UIButtonList[3].activeSelf);
        }
    }
}
