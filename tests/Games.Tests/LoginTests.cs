/*
 * Drives the client's login controller and protocol callbacks through Lua, the way interface
 * scripts do, against an in-process GameServer. Each test gets a fresh scene and LuaEnv, and the
 * constructor subscribes Lua handlers that append a tag to the global seen table. Tests assert on
 * that table's order through Seen. Dispose must unsubscribe those handlers before disposing the
 * LuaEnv, because the handlers are Lua functions owned by it; it then shuts down the shared client
 * network object and the server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using MessageProtocol;
using XLua;
using Xunit;

namespace Games.Tests
{
    /// <summary>Login and the server callbacks, driven from Lua as the interface scripts drive them.</summary>
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the server take a free port, which tests read back through Address.
        /// </summary>
        readonly GameServer server = new GameServer(0);
        readonly LuaEnv env = new LuaEnv();

        public LoginTests()
        {
            // Each test needs a fresh scene so that state left by an earlier test does not leak
            // into this one.
            Host.NewScene();
            env.DoString(@"
                net = CS.Game.raltavexNet
                seen = {}
                function onSuccess() seen[#seen + 1] = 'success' end
                function onFail(code, text) seen[#seen + 1] = 'fail ' .. code .. ' ' .. text end
                function onRelogin() seen[#seen + 1] = 'relogin' end
                function onCharlist() seen[#seen + 1] = 'charlist' end
                function onGold(gold) seen[#seen + 1] = 'gold ' .. gold end
                events = CS.RaltavexNetEvent()
                net.loginCtl:loginSuccessEvent('+', onSuccess)
                net.loginCtl:loginFailEvent('+', onFail)
                net.loginCtl:reloginEvent('+', onRelogin)
                events:onRecvCharlist('+', onCharlist)
                events:onTellClientAddGold('+', onGold)");
        }

        public void Dispose()
        {
            // Uses '-' with the same function values given to '+', so each C# event drops the
            // exact delegates it was given.
            env.DoString(@"
                net.loginCtl:loginSuccessEvent('-', onSuccess)
                net.loginCtl:loginFailEvent('-', onFail)
                net.loginCtl:reloginEvent('-', onRelogin)
                events:onRecvCharlist('-', onCharlist)
                events:onTellClientAddGold('-', onGold)");
            env.Dispose();
            // Game.raltavexNet outlives each test, so its connection is closed here rather than
            // left for the next test.
            Game.raltavexNet.OnExit();
            server.Dispose();
        }

        object[] Seen()
        {
            // Returns one array element per handler call, in the order the events fired.
            return env.DoString("return table.unpack(seen)");
        }

        [Fact]
        public void ARegisteredPlayerLogsInAndAWrongPasswordFails()
        {
            // Register is called directly on a fresh account, and success is expected to leave the
            // socket authenticated with the server's first uid, 10001.
            env.DoString("net:Init('" + server.Address + "') net.loginCtl:Register('carol', 'pw')");
            NetTests.RunUntil(() => Game.raltavexNet.SocketIsAuthsucceed);
            Assert.Equal(10001UL, Game.user.uid);

            env.DoString("net.loginCtl:Login('carol', 'bad')");
            // Waits until both logins report back: the first is expected to give 'success', the
            // second 'fail' with code 1 and the server's text.
            NetTests.RunUntil(() => Seen().Length == 2);
            Assert.Equal(new object[] { "success", "fail 1 密码错误" }, Seen());
            // A failed password must not be treated as being kicked offline.
            Assert.False(Game.raltavexNet.SocketIsKickOffline);
        }

        [Fact]
        public void AnEncryptedLoginGoesThrough()
        {
            using (var secure = new GameServer(0, "k3y"))
            {
                // The extra Init arguments pass the same key the server was built with; a mismatch
                // would never reach SocketIsAuthsucceed.
                env.DoString("net:Init('" + secure.Address + "', true, 'k3y') net.loginCtl:Register('frank', 'pw')");
                NetTests.RunUntil(() => Game.raltavexNet.SocketIsAuthsucceed);
            }
            Assert.Equal(new object[] { "success" }, Seen());
        }

        [Fact]
        public void ALoginWhoseConnectionFailsHidesItsState()
        {
            // Binding to port 0 and stopping at once yields a port that nothing listens on, so the
            // connect attempt fails.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            env.DoString(@"
                function onShow(id, text) seen[#seen + 1] = 'show ' .. text end
                function onHide() seen[#seen + 1] = 'hide' end
                net.loginCtl:stateShowEvent('+', onShow)
                net.loginCtl:stateHideEvent('+', onHide)
                net:Init('127.0.0.1:" + port + @"') net.loginCtl:Login('erin', 'pw')");
            // Waits for the attempt to end, then expects exactly one show ('正在登录...') followed by
            // one hide, so no state indicator is left on screen.
            NetTests.RunUntil(() => !Game.raltavexNet.SocketIsConnecting);
            env.DoString("net.loginCtl:stateShowEvent('-', onShow) net.loginCtl:stateHideEvent('-', onHide)");
            Assert.Equal(new object[] { "show 正在登录...", "hide" }, Seen());
        }

        [Fact]
        public void ASecondLoginOfTheAccountKicksTheFirst()
        {
            server.AddAccount("dave", "pw");
            env.DoString("net:Init('" + server.Address + "') net.loginCtl:Login('dave', 'pw')");
            NetTests.RunUntil(() => Game.raltavexNet.SocketIsAuthsucceed);

            // A second login of the same account is started here; the first client should then be
            // flagged kicked offline and raise relogin after its earlier success.
            NetTests.Player(server, "dave", false);

            NetTests.RunUntil(() => Game.raltavexNet.SocketIsKickOffline);
            Assert.Equal(true, env.DoString("return net.SocketIsKickOffline")[0]);
            Assert.Equal(new object[] { "success", "relogin" }, Seen());
        }

        [Fact]
        public void ServerCallbacksFillTheRolesAndRaiseTheirEvents()
        {
            var charList = new List<CharInfo> { new CharInfo { charId = 7, charName = "knight", classType = 2 }, new CharInfo { charId = 8, charName = "mage" } };
            // The Lua function lets the C# list cross into Lua as one argument, then calls each
            // server callback in turn.
            var call = (LuaFunction)env.DoString(@"return function(list)
                local process = net.protocolProcess
                process:on_char_list_to_client(list)
                net.role:SetRoleDataByID(7, 0, 0, nil)
                process:on_tell_client_add_gold(250)
                process:on_tell_delete_char(8)
                return net.role:GetRoleDataNum()
            end")[0];

            // Two characters arrive and character 8 is deleted, so one remains; Lua integers come
            // back to C# as long.
            Assert.Equal(1L, call.Call(charList)[0]);
            // Deleting a character raises no subscribed event, so only the char-list and gold tags
            // appear.
            Assert.Equal(new object[] { "charlist", "gold 250" }, Seen());
            // SetRoleDataByID(7) selected the knight, so the 250 gold is credited to that role.
            RaltavexRoleData role = Game.raltavexNet.role.GetRoleData();
            Assert.Equal("knight", role.charName);
            Assert.Equal(250, role.gold);
        }

        [Fact]
        public void TheServerTimeReadFromLuaIsTheGames()
        {
            env.DoString("CS.Game.SetLoginSeverTime(1700000000)");
            // After 50 engine frames the clock is expected to read one second past the login time,
            // 1700000001.
            UnityEngine.Engine.Run(50);
            object[] time = env.DoString("return CS.Game.CurentServerTime, CS.Game.ServerMilliSecond, CS.Game.IsDestroy");
            // Compares Lua reads with direct C# reads, so the Lua binding returns the game's
            // values unchanged.
            Assert.Equal(new object[] { Game.CurentServerTime, Game.ServerMilliSecond, Game.IsDestroy }, time);
            Assert.Equal(1700000001UL, time[0]);
        }
    }
}
