using System;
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
            string log = Host.Console(Engine.Step);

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
            Engine.Step();

            Engine.PressKey(KeyCode.Alpha1);
            Engine.Run(50);
            Assert.Equal(agent.speed, go.transform.position.x, 3);
            Engine.PressKey(KeyCode.Alpha2);
            Engine.Run(10);
            Engine.PressKey(KeyCode.Alpha3);
            Engine.Step();
            Assert.Equal(new Vector3(agent.speed, 0, 1), go.transform.position);
        }
    }
}
