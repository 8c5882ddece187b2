/*
 * Checks the story system of stage 101 by entering the war with the story running, building the
 * HUD and stepping the engine. The constructor's new scene and Dispose's War.Exit give each test a
 * fresh room. The tests follow the opening story's messenger, the camera move and the speech
 * bubble to the story's end state. They check that a missing move target, skipping or pausing
 * still lets the story end and the battle go on. They also check that a wave story starts two
 * steps after its wave starts or finishes spawning.
 */
using System;
using System.Linq;
using Games.Wars;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The stories of stage 101 (Config/Story/story_101); one engine step is 0.02 s.</summary>
    public class StoryTests : IDisposable
    {
        public StoryTests()
        {
            Host.NewScene();
        }

        public void Dispose()
        {
            War.Exit();
        }

        static void StepWhile(Func<bool> condition)
        {
            // The 2000-step cap (40 s) stops a condition that never turns false from hanging the
            // test; the assert that follows then fails instead.
            for (int i = 0; i < 2000 && condition(); i++)
                Engine.Step();
        }

        static void Near(Vector3 expected, Vector3 actual)
        {
            // Positions count as equal within 0.001 units, which absorbs floating error from
            // interpolated moves.
            Assert.InRange(Vector3.Distance(expected, actual), 0, 0.001f);
        }

        /// <summary>The first step of the opening story adds the messenger, a blank prefab that the story gives an animator.</summary>
        static StorySceneUnit Messenger(WarRoom room)
        {
            // Calling this uses one engine step, and the step counts in each test include that
            // step.
            Engine.Step();
            return room.storyManager.objUnitList[0];
        }

        [Fact]
        public void EnteringTheStageRunsItsOpeningStory()
        {
            WarRoom room = BattleTests.Enter(skipStory: false);
            WarUI ui = HudTests.Scene.Build();
            Transform camera = Camera.main.transform;
            Assert.Equal(WarDisplayModel.Story, room.displayModel);

            StorySceneUnit messenger = Messenger(room);
            Assert.True(ui.storySkipObj.activeSelf);
            Assert.Single(room.storyManager.objUnitList);
            Assert.Equal("信使", messenger.objName);
            Assert.Same(room.clientSceneView.RootUnit, messenger.tForm.parent);
            Assert.Equal(new Vector3(2, 0, 10), messenger.tForm.position);

            // 24 steps after the messenger step the camera is still on its way, between 1 and 20
            // units from the focus point. After 35 more steps (60 in all) it has arrived.
            Engine.Run(24);
            Vector3 point = new Vector3(0, 10, -6);
            Assert.InRange(Vector3.Distance(point, camera.position), 1, 20);
            Assert.Equal(CameraStatus.Story, camera.GetComponent<CameraMg>().mCameraStatus);
            Engine.Run(35);
            Near(point, camera.position);
            Assert.Equal(AnimatorState.WaitShow, messenger.animatorManager.GetAnimatorState(0));
            WarUIAddText bubble = ui.UITipParent.parent.GetComponentInChildren<WarUIAddText>();
            Assert.Equal("守住大本营!", bubble.addText.text);
            Assert.Same(room.clientOperationUnit.GetUnitData(), bubble.followUnit);

            StepWhile(() => room.displayModel == WarDisplayModel.Story);
            Assert.Equal(40, camera.eulerAngles.x, 2);
            Near(new Vector3(0, 0, 18), messenger.tForm.position);
            Assert.Equal(AnimatorState.Run, messenger.animatorManager.GetAnimatorState(0));
            // The camera ends at (0,0,18) + (0,10,-6) - (2,0,10) = (-2,10,2). It keeps the offset
            // it had from the messenger's start while following it to the end.
            Near(new Vector3(0, 0, 18) + point - new Vector3(2, 0, 10), camera.position);
            Assert.False(messenger.gObject.activeSelf);
            Assert.Equal(CameraStatus.None, camera.GetComponent<CameraMg>().mCameraStatus);
        }

        [Fact]
        public void AMoveOfAnObjectThatIsNotThereEndsAndTheStoryGoesOn()
        {
            WarRoom room = BattleTests.Enter(skipStory: false);
            HudTests.Scene.Build();
            // The rename makes the story's later move look for an object name that no longer
            // exists.
            Messenger(room).objName = "Someone else";

            StepWhile(() => room.displayModel == WarDisplayModel.Story);
            // This fails if StepWhile ran out its 2000 steps with the story still on.
            Assert.NotEqual(WarDisplayModel.Story, room.displayModel);
        }

        [Fact]
        public void ABubbleOverAStoryObjectStaysOverItOnTheScreen()
        {
            WarRoom room = BattleTests.Enter(skipStory: false);
            WarUI ui = HudTests.Scene.Build();
            Transform messenger = Messenger(room).tForm;
            ui.OnAddTextTip(5, Vector3.up, null, "Here", messenger);
            Engine.Step();

            // The bubble's anchor is one unit above the messenger, matching the Vector3.up offset
            // passed to OnAddTextTip.
            Vector3 screen = Camera.main.WorldToScreenPoint(messenger.position + Vector3.up);
            WarUIAddText bubble = ui.UITipParent.parent.GetComponentsInChildren<WarUIAddText>().Single(m => m.addText.text == "Here");
            // Subtracting 640 and 360 moves the screen point into the bubble's local coordinates,
            // and 5 units of tolerance allow for rounding.
            Assert.InRange(Vector3.Distance(new Vector3(screen.x - 640, screen.y - 360), bubble.transform.localPosition), 0, 5);
        }

        [Fact]
        public void TheStorysPauseHoldsTheBattleUntilItEndsAndThePlayersPauseHoldsTheStory()
        {
            WarRoom room = BattleTests.Enter(skipStory: false);
            HudTests.Scene.Build();
            Transform camera = Camera.main.transform;
            Messenger(room);
            // Ten steps in, the story's pause has held the battle: 300 s remain and the first wave
            // still needs its full 3 s.
            Engine.Run(9);
            Assert.True(room.storyManager.isPause);
            Assert.Equal(300, room.gameTimeleft);
            Assert.Equal(3, room.spawnSolider.readyTime);

            Vector3 at = camera.position;
            // While the room is paused the camera does not move for 10 steps. One step after
            // Resume it moves again, so the player's pause also holds the story.
            room.Pause();
            Engine.Run(10);
            Assert.Equal(at, camera.position);
            room.Resume();
            Engine.Run(1);
            Assert.NotEqual(at, camera.position);

            StepWhile(() => room.displayModel == WarDisplayModel.Story);
            Assert.False(room.storyManager.isPause);
            // One 0.02 s step already counts toward the battle at the step where the story ends.
            // After 10 more steps 0.22 s are gone from both the clock and the wave countdown.
            Assert.Equal(300 - 0.02f, room.gameTimeleft, 3);
            Engine.Run(10);
            Assert.Equal(300 - 0.22f, room.gameTimeleft, 3);
            Assert.Equal(3 - 0.22f, room.spawnSolider.readyTime, 3);
        }

        [Fact]
        public void SkippingEndsTheStoryInItsEndStateAndTheBattleGoesOn()
        {
            WarRoom room = BattleTests.Enter(skipStory: false);
            Transform camera = Camera.main.transform;
            Engine.Run(10);

            room.storyManager.OnSkip();

            Assert.Equal(WarDisplayModel.Normal, room.displayModel);
            Assert.False(room.storyManager.isPause);
            // Assert.Single returns the only story object, which is the messenger.
            StorySceneUnit messenger = Assert.Single(room.storyManager.objUnitList);
            Near(new Vector3(0, 0, 18), messenger.tForm.position);
            Assert.False(messenger.gObject.activeSelf);
            Near(new Vector3(0, 10, -6), camera.position);
            Assert.Equal(40, camera.eulerAngles.x, 2);
            Engine.Run(10);
            // Unlike the natural end, skipping charges no step: 10 steps take exactly 0.2 s.
            Assert.Equal(300 - 0.2f, room.gameTimeleft, 3);
            Near(new Vector3(0, 10, -6), camera.position);
        }

        [Fact]
        public void AWaveStoryStartsWhenItsWaveStartsOrHasSentAllItsMonsters()
        {
            WarRoom room = BattleTests.Enter();
            GameObject messenger = room.storyManager.objUnitList[0].gObject;

            // The condition stops at the step where wave index 1's countdown reaches zero. The
            // story has not started yet and begins two steps later.
            StepWhile(() => room.spawnSolider.waveIndex < 1 || room.spawnSolider.readyTime > 0);
            Assert.Equal(WarDisplayModel.Normal, room.displayModel);
            Engine.Run(2);
            Assert.Equal(WarDisplayModel.Story, room.displayModel);
            Assert.True(messenger.activeSelf);

            StepWhile(() => room.displayModel == WarDisplayModel.Story);
            // After the wave story ends, the test steps until spawning is over. That second story
            // also starts two steps later and ends with the messenger hidden.
            StepWhile(() => !room.spawnSolider.IsOver);
            Assert.Equal(WarDisplayModel.Normal, room.displayModel);
            Engine.Run(2);
            Assert.Equal(WarDisplayModel.Story, room.displayModel);
            Assert.False(messenger.activeSelf);
        }
    }
}
