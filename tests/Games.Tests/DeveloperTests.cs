using System;
using UnityEngine;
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
    }
}
