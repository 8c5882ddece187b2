/*
 * Exercises the C# bindings that Lua scripts rely on: GM commands and their events, field access
 * on wrapped and unwrapped objects, conversion of Lua tables to collections, string and bit
 * helpers, argument error messages, LuaView lifecycle callbacks and HTTP GET. Each test builds a
 * new scene and LuaEnv, and Dispose frees the environment, so Lua globals do not carry over
 * between tests. Values move both ways: some tests return them from DoString, others build a
 * LuaFunction and call it with C# objects.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using XLua;
using Xunit;

namespace Games.Tests
{
    public class LuaTests : IDisposable
    {
        readonly LuaEnv env;

        public LuaTests()
        {
            Host.NewScene();
            env = new LuaEnv();
        }

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void AScriptSendsAGmCommand()
        {
            var sent = new List<string>();
            Action<string> onLocal = sent.Add;
            // The handler is removed in finally so that a failing script cannot leave it attached
            // to the static event for later tests.
            GameGM.LocalCmdEvent += onLocal;
            try
            {
                env.DoString("CS.GameGM.tab = 0 CS.GameGM.Send('add hero 3')");
            }
            finally
            {
                GameGM.LocalCmdEvent -= onLocal;
            }
            Assert.Equal(new[] { "add hero 3" }, sent);
            Assert.Contains("add hero 3", GameGM.localCmdList);
            // Setting tab to 0 from Lua reads back as the enum value GameGM.Tab.Local, which is
            // what routed Send to the local event.
            Assert.Equal(GameGM.Tab.Local, env.DoString("return CS.GameGM.tab")[0]);

            env.DoString("heard = {} function onServer(cmd) heard[#heard + 1] = cmd end CS.GameGM.ServerCmdEvent('+', onServer)");
            GameGM.SendServer("level 5");
            env.DoString("CS.GameGM.ServerCmdEvent('-', onServer)");
            // Sent after unsubscribing, so heard must still hold only "level 5".
            GameGM.SendServer("level 6");
            Assert.Equal(new object[] { 1L, "level 5" }, env.DoString("return #heard, heard[1]"));
        }

        [Fact]
        public void AScriptReadsAndWritesTheFieldsOfWrappedObjects()
        {
            object[] results = env.DoString(@"
                local config = CS.Games.VersionSettingConfig()
                config.ver = '1.2.3'
                config.model = 1
                return config, config.ver, config.model, config == CS.Games.VersionSettingConfig(), tostring(config)");
            var config = (VersionSettingConfig)results[0];
            Assert.Equal("1.2.3", config.ver);
            Assert.Equal((VersionSettingConfig.RunModel)1, config.model);
            Assert.Equal(config.model, results[2]);
            // A second, freshly built config does not compare equal to the first one.
            Assert.Equal(false, results[3]);
            Assert.Equal(config.ToString(), results[4]);

            var go = new GameObject("Icons");
            var image = go.AddComponent<UnityEngine.UI.Image>();
            var cache = go.AddComponent<SpriteCache>();
            // Two sprites make index 1 valid and index 5 out of range.
            cache.spritesArray = new[] { new Sprite(), new Sprite() };
            var pick = (LuaFunction)env.DoString("return function(cache) cache:SetImage(1) return cache.spritesArray, cache:GetSprite(5) end")[0];
            results = pick.Call(cache);
            // The array comes back as the same instance, not a copy.
            Assert.Same(cache.spritesArray, results[0]);
            Assert.Null(results[1]);
            // SetImage(1) put spritesArray[1] into the Image on the same GameObject, while
            // GetSprite(5) returned null instead of failing.
            Assert.Same(cache.spritesArray[1], image.sprite);
        }

        [Fact]
        public void AScriptReachesObjectsWithoutAWrapperByReflection()
        {
            Game.raltavexNet.account = new RaltavexAccount(5, "zoe", "pw");
            object[] results = env.DoString(@"
                local net = CS.Game.raltavexNet
                net.account.accountId = 6
                net.role:AddRoleDataToRoleList(9, 1, 'archer', nil, nil)
                net.role:SetRoleDataByID(9, 0, 0, nil)
                local list = net.role:GetRoleDataList()
                local count, found, name = list.Count, list:ContainsKey(9), net.role:GetRoleData().charName
                net.role:DeleteRoleDataByID(9)
                return net.account.accountId, count - list.Count, found, name");
            Assert.Equal(new object[] { 6L, 1L, true, "archer" }, results);
            // The accountId written from Lua persists on the C# object.
            Assert.Equal(6, Game.raltavexNet.account.accountId);
        }

        [Fact]
        public void AScriptMakesTheUnitEntriesOfALegionFromAClassWithoutAWrapper()
        {
            object[] results = env.DoString(@"
                local tower = CS.Games.Wars.WarEnterUnitData()
                tower.unitId = 3001
                local legion = CS.Games.Wars.WarEnterPVELegionData()
                legion.towerList = { tower }
                return legion, typeof(CS.Games.Wars.WarEnterUnitData)");
            Assert.Equal(3001, ((Games.Wars.WarEnterPVELegionData)results[0]).towerList[0].unitId);
            Assert.Equal(typeof(Games.Wars.WarEnterUnitData), results[1]);
        }

        [Fact]
        public void ALuaTableBecomesTheListAWrapperAsksFor()
        {
            env.DoString("CS.GameGM.RegisterPanel(0, 300, 'Heroes', { 'hero 1', 'hero 2' }, {})");
            Assert.Equal(new[] { "hero 1", "hero 2" }, GameGM.GetPanelData(300).cmds);
            // The empty Lua table becomes an empty collection, not null.
            Assert.Empty(GameGM.GetPanelData(300).buttons);
        }

        [Fact]
        public void StringAndBitHelpersKeepTheirRulesInLua()
        {
            object[] results = env.DoString(@"
                local s = CS.StringUtils
                return s.FillStr(7), s.FillStr(5, 3), s.FillStr('ab', 4, '-', 'end'), s.ArabicToChinese(105, s.ARABIC_TO_CHINESE_1),
                    CS.BitUtils.BitSet(0, 4, 4, 15), CS.BitUtils.BitGet(240, 4, 4)");
            // BitSet(0, 4, 4, 15) writes 15 (0b1111) at bit offset 4 with width 4, giving 0xF0 =
            // 240, and BitGet(240, 4, 4) reads it back as 15.
            Assert.Equal(new object[] { "07", "005", "ab--", "一百零五", 240L, 15L }, results);

            var wide = (LuaFunction)env.DoString("return function(v) return CS.BitUtils.BitSet(v, 40, 8, 171), CS.BitUtils.BitGet(v, 32, 8) end")[0];
            // Checks that bits above 32 survive: 171 is 0xAB, written at bits 40 to 47 of
            // 0x3_0000_0001, while bits 32 to 39 keep 0x03, so the result is 0xAB03_0000_0001.
            // These results are expected as ulong, where the calls above return long.
            results = wide.Call(0x0000_0003_0000_0001UL);
            Assert.Equal(0x0000_AB03_0000_0001UL, results[0]);
            Assert.Equal(3UL, results[1]);
        }

        [Fact]
        public void AWrongArgumentIsALuaErrorNamingTheMember()
        {
            object[] results = env.DoString(@"
                local ok, err = pcall(CS.BitUtils.BitGet, 'x')
                local ok2, err2 = pcall(CS.StringUtils.ArabicToChinese, 5, 7)
                return ok, err, ok2, err2");
            Assert.Equal(false, results[0]);
            Assert.Contains("invalid arguments to BitUtils.BitGet!", (string)results[1]);
            Assert.Equal(false, results[2]);
            Assert.Contains("c# exception:System.IndexOutOfRangeException", (string)results[3]);

            // Outside pcall the same kind of error is thrown to C# as LuaException; the "bad"
            // argument names the chunk.
            var error = Assert.Throws<LuaException>(() => env.DoString("CS.StringUtils.FillStr()", "bad"));
            Assert.Contains("invalid arguments to StringUtils.FillStr!", error.Message);
            // The environment must stay usable after a script error.
            Assert.Equal(2L, env.DoString("return 1 + 1")[0]);
        }

        [Fact]
        public void ALuaViewGetsEachUnityMessageOnce()
        {
            var add = (LuaFunction)env.DoString(@"
                view = { starts = 0, updates = 0, destroys = 0 }
                function view:CsStart(go, luaView) self.starts = self.starts + 1 self.go = go self.luaView = luaView end
                function view:CsUpdate() self.updates = self.updates + 1 end
                function view:CsGUI() end
                function view:CsEnable() end
                function view:CsDisable() end
                function view:CsDestroy() self.destroys = self.destroys + 1 end
                return function(go) CS.LuaView.AddView(view, go) end")[0];
            var go = new GameObject("View");
            add.Call(go);

            Engine.Run(3);
            // Three frames give one start and three updates. CsStart receives the GameObject and
            // the LuaView component, and the component reports itself started.
            Assert.Equal(new object[] { 1L, 3L, 0L, true }, env.DoString("return view.starts, view.updates, view.destroys, view.luaView.isStart"));
            Assert.Same(go, env.DoString("return view.go")[0]);

            UnityEngine.Object.Destroy(go);
            // The frame in which Destroy takes effect still runs one update before CsDestroy,
            // giving four updates and one destroy.
            Engine.Step();
            Assert.Equal(new object[] { 1L, 4L, 1L }, env.DoString("return view.starts, view.updates, view.destroys"));
        }

        [Fact]
        public void HttpGetReadsTheResponseOfALocalServer()
        {
            // Binds to port 0 and releases the port at once, so HttpListener can take a port that
            // is free.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // Serves exactly one request, echoing the request path, so the test checks both the
            // body and the URL that was sent.
            Task serve = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = System.Text.Encoding.UTF8.GetBytes("pong " + context.Request.Url.AbsolutePath);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            try
            {
                object[] results = env.DoString("return CS.Http.GetHttpResponse('http://127.0.0.1:" + port + "/ping', 5)");
                Assert.Equal("pong /ping", results[0]);
            }
            finally
            {
                // Waits at most five seconds for the server task, so a request that never arrives
                // cannot hang the test run.
                serve.Wait(5000);
                listener.Stop();
            }
        }
    }
}
