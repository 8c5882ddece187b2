/*
 * Checks the game's global start-up and shared services. Host.Start fills the Game statics and the
 * two opcode tables. Destroying GameMain sets Game.IsDestroy. Server time is the login time plus
 * the elapsed engine clock. EventTools keeps one callback per id and logs handler exceptions.
 * GameCanvas finds a replacement canvas, and a debug button changes the scene after a fixed number
 * of steps.
 */
using System;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartComponentInstallsTheGame()
        {
            Host.Start();

            Assert.True(ReferenceEquals(Host.main, Game.go));
            Assert.NotNull(Game.asset);
            Assert.NotNull(Game.canvas);
            // Opcode lookups go by message type, and the opcode matches the number in the type
            // name.
            Assert.Equal(12128, ProtoC.GetItemByType(typeof(Games.PB.C_SendChatInfo_12128)).opcode);
            Assert.Equal(16039, ProtoS.GetItemByType(typeof(Games.PB.S_SetSpeaker_16039)).opcode);
            Assert.True(GameScene.IsLaunch);
            Assert.False(GameScene.IsMain || GameScene.IsWar);
        }

        [Fact]
        public void DestroyingTheStartObjectEndsTheGame()
        {
            Host.NewScene();
            // The game's end closes its Lua environment and connection: the other tests keep theirs.
            XLua.LuaEnv luaEnv = Game.luaEnv;
            RaltavexNet net = Game.raltavexNet;
            Game.luaEnv = new XLua.LuaEnv();
            Game.raltavexNet = new RaltavexNet();
            var main = new GameObject("GameMain");
            main.AddComponent<GameMain>();

            UnityEngine.Object.DestroyImmediate(main);
            // The shared environment and connection are put back before the asserts, so a failing
            // assert still leaves them in place.
            Game.luaEnv = luaEnv;
            Game.raltavexNet = net;

            Assert.True(Game.IsDestroy);
            Assert.True(main == null);
        }

        [Fact]
        public void ServerTimeAdvancesWithTheClock()
        {
            Host.NewScene();
            Game.SetLoginSeverTime(1700000000UL);
            // At 0.02 s per step, 100 steps are 2 s, so the server time moves from 1700000000 to
            // 1700000002.
            Engine.Run(100);

            Assert.Equal(1700000002UL, Game.CurentServerTime);
            // Milliseconds and microseconds are the same second count multiplied by 1000 and by
            // 1,000,000.
            Assert.Equal(1700000002000L, Game.ServerMilliSecond);
            Assert.Equal(1700000002000000L, Game.ServerMicroSecond);
            Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(1700000002).LocalDateTime, Game.CurrentServerDateTime);
            // svr_client_diff_time plus the local UTC seconds comes back near the login time,
            // which makes it server time minus local time. ±10 s allows for clock drift during the
            // run.
            Assert.InRange(Game.svr_client_diff_time + DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 1699999990L, 1700000010L);
        }

        [Fact]
        public void EventsGoToTheLastCallbackOfTheirId()
        {
            object[] got = null;
            EventTools.RegisterEvent("StartTests.first", p => got = new object[] { "first" });
            // A second registration under the same id replaces the first. The handler receives the
            // arguments given to SendEvent as an object array.
            EventTools.RegisterEvent("StartTests.first", p => got = p);
            EventTools.SendEvent("StartTests.first", 7UL, true);
            Assert.Equal(new object[] { 7UL, true }, got);

            got = null;
            EventTools.UnRegisterEvent("StartTests.first");
            // Once the id is unregistered, sending to it reaches no callback and does not throw.
            EventTools.SendEvent("StartTests.first", 1);
            Assert.Null(got);
        }

        [Fact]
        public void AThrowingEventIsLoggedNotThrown()
        {
            EventTools.RegisterEvent("StartTests.throw", p => { throw new InvalidOperationException("broken handler"); });
            // Host.Console captures the console output of the call, and the handler's exception
            // shows up there instead of escaping SendEvent.
            string log = Host.Console(() => EventTools.SendEvent("StartTests.throw"));
            Assert.Contains("broken handler", log);
        }

        [Fact]
        public void TheMainCanvasIsFoundAgainAfterItWasDestroyed()
        {
            Host.NewScene();
            var first = new GameObject("Canvas").AddComponent<Canvas>();
            var canvas = new GameCanvas();
            Assert.Same(first, canvas.main);

            UnityEngine.Object.Destroy(first.gameObject);
            // The step lets the deferred Destroy take effect. canvas.main then resolves to the new
            // Canvas instead of the destroyed one.
            Engine.Step();
            var second = new GameObject("Canvas").AddComponent<Canvas>();

            Assert.Same(second, canvas.main);
        }

        [Fact]
        public void TheDebugSceneIsActivatedOnlyAfterTheCounterReaches100()
        {
            Host.NewScene();
            var test = new GameObject("Test").AddComponent<TestMainToFight>();
            test.OnButton();

            // After 102 steps the launch scene is still current. One more step switches to
            // War-Debug, so the switch is tied to that exact step count.
            Engine.Run(102);
            Assert.True(GameScene.IsLaunch);
            Engine.Step();
            Assert.Equal("War-Debug", GameScene.CurrentName);
        }
    }
}
