/*
 * Drives the developer test components (logger, vectors, NavMesh agent, A* pathfinding, relation
 * flags, sound key) through engine steps and simulated key presses, and checks what each logs or
 * where each moves. Console output is captured with Host.Console around a single step, because
 * these components log from their start. Every test begins from Host.NewScene, so the objects
 * built here are the only ones in the scene.
 */
using System;
using System.Collections.Generic;
using Games.Wars;
using Pathfinding;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

namespace Games.Tests
{
    public class DeveloperTests
    {
        [Fact]
        public void TheLoggerAndVectorTestsLogOnStart()
        {
            Host.NewScene();
            var go = new GameObject("Tests");
            go.AddComponent<TestLoger>();
            var vectors = go.AddComponent<TestVerctor3>();
            // The components log during their first step, so capturing just one Engine.Step
            // collects all of their lines.
            string log = Host.Console(Engine.Step);

            // RemoveEmptyEntries drops the empty string after the final newline, leaving only the
            // logged lines in order.
            Assert.Equal(new[] { "Hello", "Hello11", "(100.0, 5.0, 30.0)", "(56.0, 5.0, 30.0)", "(66.0, 5.0, 30.0)", "(100.0, 5.0, 30.0)" },
                log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Equal(new Vector3(9, 5, 30), vectors.v2);
        }

        [Fact]
        public void TheNavMeshTestWalksToItsTargetStopsAndSteps()
        {
            Host.NewScene();
            var go = new GameObject("Agent");
            var agent = go.AddComponent<NavMeshAgent>();
            var test = go.AddComponent<TestNavMeshAgent>();
            test.target = new GameObject("Target").transform;
            test.target.position = new Vector3(7, 0, 0);
            // The first step lets the agent and the test component start before any key is
            // pressed.
            Engine.Step();

            Engine.PressKey(KeyCode.Alpha1);
            // 50 steps are 1 s, so after Alpha1 the agent has walked agent.speed units along x
            // toward the target at x = 7.
            Engine.Run(50);
            Assert.Equal(agent.speed, go.transform.position.x, 3);
            // After Alpha2, ten steps do not move the agent along x: the final position below
            // still has x equal to agent.speed.
            Engine.PressKey(KeyCode.Alpha2);
            Engine.Run(10);
            Engine.PressKey(KeyCode.Alpha3);
            // Alpha3 moves the agent by exactly 1 along z in a single step.
            Engine.Step();
            Assert.Equal(new Vector3(agent.speed, 0, 1), go.transform.position);
        }

        [Fact]
        public void ThePathfindingTestStepsAlongTheGraphWhereTheArrowsPointAndCallsItsUnitAfterIt()
        {
            Host.NewScene();
            new GameObject("A*").AddComponent<AstarPath>();
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            // A pitch of 30 and a yaw of 90 turn the camera to face +x, which the arrow keys below
            // are read against.
            camera.transform.eulerAngles = new Vector3(30, 90, 0);
            var go = new GameObject("Player");
            go.AddComponent<Seeker>();
            Transform rotation = new GameObject("Rotation").transform;
            rotation.SetParent(go.transform);
            // The Rotation child is created before the test component is added, so it exists when
            // the component starts.
            var test = go.AddComponent<TestPathfinding>();
            test.unitAgent = new GameObject("Unit").AddComponent<UnitRVOAgent>();
            Engine.Step();
            Assert.Equal(Vector3.zero, go.transform.position);

            // The camera looks along +x: up walks +x, left walks +z; each frame is a step of 12 * 0.02 * 0.3.
            var trail = new List<Vector3>();
            foreach (KeyCode key in new[] { KeyCode.UpArrow, KeyCode.LeftArrow })
            {
                for (int i = 0; i < 100; i++)
                {
                    Engine.PressKey(key);
                    Engine.Step();
                    trail.Add(go.transform.position);
                }
            }
            // 100 presses at 0.072 each give the 7.2 reached on each leg.
            Assert.Equal(0.072f, trail[0].x, 4);
            Assert.Equal(new Vector3(7.2f, 0, 0), trail[99]);
            Assert.Equal(new Vector3(7.2f, 0, 7.2f), go.transform.position);
            // A yaw of 0 faces +z, the direction of the last leg.
            Assert.Equal(0, rotation.eulerAngles.y, 3);

            // The unit was sent after the player at once and again three seconds later, on the second leg.
            Engine.Run(100);
            // The player moves only while a key is held, so 100 more steps leave it where the
            // second leg ended.
            Assert.Equal(new Vector3(7.2f, 0, 7.2f), go.transform.position);
            Assert.Contains(test.unitAgent.target, trail.GetRange(100, 100));
            // A z between 3.6 and 3.8 is 50 to 52 presses of 0.072 into the second leg.
            Assert.InRange(test.unitAgent.target.z, 3.6f, 3.8f);
            // After the extra 100 steps the unit stands exactly on the point it was sent to.
            Assert.Equal(test.unitAgent.target, test.unitAgent.transform.position);
        }

        [Fact]
        public void TheRelationTestLogsTheFlagsItCombines()
        {
            Host.NewScene();
            new GameObject("Tests").AddComponent<TestRelationType>();
            // One step is enough, because the component logs all of its lines when it starts.
            string log = Host.Console(Engine.Step);

            // Own, Friendly and Enemy are 1, 2 and 4, and they combine by bit OR into 3 and 7.
            // Comparing a combination with == Enemy is false, while the bit test is true only when
            // Enemy is part of the combination.
            Assert.Equal(new[]
            {
                "Own,   1",
                "Friendly,   2",
                "Enemy,   4",
                "Own, Friendly,   3",
                "Own, Friendly, Enemy,   7",
                "Own, Friendly, Enemy == Enemy,   False,   Bit  True",
                "Own, Friendly == Enemy,   False,   Bit  False",
                "Enemy == Enemy,   True",
                "=============",
                "UnitType All,  All,    15",
                "LegionType All,  All,  7",
                "LegionType PlayerAndComputer,  PlayerAndMonster,    3",
            }, log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void TheSoundTestHoldsItsKey()
        {
            Host.NewScene();
            var test = new GameObject("Sound").AddComponent<TestSound>();
            test.soundKey = SoundKeys.UI_Button_Click;
            // Two steps let the component start and run, and the field must still hold the key
            // afterwards.
            Engine.Run(2);

            // The SoundKeys constant is the string the component keeps.
            Assert.Equal("UI_Button_Click", test.soundKey);
            // soundKey is a public field, so GetField finds it by name, and the attribute on it
            // must be a SoundKeyAttribute.
            Assert.NotNull(typeof(TestSound).GetField("soundKey").GetCustomAttributes(typeof(SoundKeyAttribute), false)[0]);
        }
    }
}
