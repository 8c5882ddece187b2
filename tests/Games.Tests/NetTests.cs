/*
 * Drives the client network Game.raltavexNet against a GameServer, or against the test's own
 * TcpListener whose accepted socket lets a test write raw frames and read what the client sends. A
 * frame is a little-endian int length counting the 4-byte opcode plus the protobuf body, then the
 * opcode, then the body; Frame writes it and Read parses it. Tests pump Game.Update through
 * RunUntil until a condition holds. Dispose stops both endpoints and calls the client's OnExit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Games.PB;
using ProtoBuf;
using XLua;
using Xunit;

namespace Games.Tests
{
    /// <summary>Runs the game's network against the stand-in server, or against a socket the test holds itself.</summary>
    public class NetTests : IDisposable
    {
        internal readonly GameServer server = new GameServer(0);
        /// <summary>
        /// Port 0 lets the OS choose a free loopback port, which ConnectToFake reads back from
        /// LocalEndpoint.
        /// </summary>
        readonly TcpListener fake = new TcpListener(IPAddress.Loopback, 0);

        public NetTests()
        {
            Host.NewScene();
            // The listener has to be started before the client connects to it, or that connection
            // is refused.
            fake.Start();
        }

        public void Dispose()
        {
            server.Dispose();
            fake.Stop();
            Game.raltavexNet.OnExit();
        }

        internal static RaltavexNet Net
        {
            get { return Game.raltavexNet; }
        }

        /// <summary>
        /// Pumps the game loop up to 5000 times with a 1 ms sleep, so at least five seconds. It
        /// then asserts the condition, so a test fails instead of hanging when it never holds.
        /// </summary>
        internal static void RunUntil(Func<bool> done)
        {
            for (int i = 0; i < 5000 && !done(); i++)
            {
                Game.Update();
                Thread.Sleep(1);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Serializer.NonGeneric serializes by the runtime type of msg. Example: a 6-byte body
        /// gives a length field of 10, then the opcode and the 6 bytes, 14 bytes in all.
        /// </summary>
        internal static byte[] Frame(int opcode, object msg)
        {
            var body = new MemoryStream();
            Serializer.NonGeneric.Serialize(body, msg);
            var frame = new MemoryStream();
            var writer = new BinaryWriter(frame);
            writer.Write(4 + (int)body.Length);
            writer.Write(opcode);
            writer.Write(body.ToArray());
            return frame.ToArray();
        }

        /// <summary>
        /// Frames with other opcodes are read and dropped until one matches. The 5 s ReadTimeout
        /// makes a frame that never arrives throw IOException instead of blocking.
        /// </summary>
        internal static T Read<T>(NetworkStream stream, int opcode)
        {
            var reader = new BinaryReader(stream);
            stream.ReadTimeout = 5000;
            while (true)
            {
                int length = reader.ReadInt32();
                int code = reader.ReadInt32();
                // The length field includes the 4 opcode bytes already read, so only length - 4
                // remain for the body.
                byte[] body = reader.ReadBytes(length - 4);
                if (code == opcode)
                    return Serializer.Deserialize<T>(new MemoryStream(body));
            }
        }

        /// <summary>Another player, logged in (and registered first, unless told not to) through a plain socket.</summary>
        internal static NetworkStream Player(GameServer server, string account, bool register = true)
        {
            // server.Address has the form "host:port".
            string[] address = server.Address.Split(':');
            NetworkStream stream = new TcpClient(address[0], int.Parse(address[1])).GetStream();
            byte[] login = Frame(10000, new C_FirstAuthorization_10000 { account = account, password = "pw", register = register });
            stream.Write(login, 0, login.Length);
            // The other player counts as logged in only when the 10002 reply carries result 0.
            Assert.Equal(0, Read<S_FirstAuthorization_10002>(stream, 10002).result);
            return stream;
        }

        NetworkStream ConnectToFake()
        {
            // Points the client at the test's listener, then accepts on the test side and pumps
            // until the client reports connected. The returned stream is the server end of that
            // socket.
            Net.Init("127.0.0.1:" + ((IPEndPoint)fake.LocalEndpoint).Port);
            Net.netCtl.Connect(0, null, null);
            TcpClient accepted = fake.AcceptTcpClient();
            RunUntil(() => Net.SocketIsConnected);
            return accepted.GetStream();
        }

        [Fact]
        public void ConnectingShowsItsStatesInOrder()
        {
            var seen = new List<string>();
            // Subscribing through a new RaltavexNetEvent still receives the client's events. The
            // handlers are removed in finally so they cannot fire in later tests.
            var netEvent = new RaltavexNetEvent();
            Action connecting = () => seen.Add("connecting"), connected = () => seen.Add("connected");
            netEvent.onConnectingToServer += connecting;
            netEvent.onConnectedToServer += connected;
            Net.netCtl.stateShowEvent += (id, text) => seen.Add(id + " " + text);
            Net.netCtl.stateHideEvent += () => seen.Add("hide");
            try
            {
                // The last argument is the zone name; it appears inside the state text checked
                // below.
                Net.Init(server.Address, false, "", "一区");
                Assert.True(Net.IsInited());
                Net.netCtl.Connect(0, null, null);
                RunUntil(() => seen.Contains("hide"));
            }
            finally
            {
                netEvent.onConnectingToServer -= connecting;
                netEvent.onConnectedToServer -= connected;
            }
            // Expected order: the connecting event, the shown state with its id and text, the
            // connected event, then hide.
            Assert.Equal(new[] { "connecting", "Connecting 正在连接一区...", "connected", "hide" }, seen);
            Assert.True(Net.SocketIsConnected && Net.netCtl.isInitSocket && Net.IsInitSocket);
        }

        [Fact]
        public void ARequestComesBackAsItsReplyAndTheOthersGetTheNotice()
        {
            // Bob is logged in first so he is online to get the notice that Alice's request
            // causes.
            NetworkStream other = Player(server, "bob");
            Net.Init(server.Address);
            Net.loginCtl.Register("alice", "pw");
            // No request is sent until the client reports that authentication succeeded.
            RunUntil(() => Net.SocketIsAuthsucceed);

            S_SetSpeaker_16038 reply = null;
            Action<S_SetSpeaker_16038> onReply = msg => reply = msg;
            var item = (ProtoItem<S_SetSpeaker_16038>)ProtoS.GetItemByOpcode(16038);
            Game.proto.AddCallback(onReply);
            try
            {
                Game.proto.SendProtoMsg(new C_SetSpeaker_16037 { opt = 1 });
                RunUntil(() => reply != null);
            }
            finally
            {
                // Removing the handler through the item's callback shows that AddCallback attached
                // it to the item for opcode 16038.
                item.callback -= onReply;
            }
            Assert.Equal(1u, reply.opt);
            // Bob's socket is read directly, skipping any other frames he was sent.
            S_SetSpeaker_16039 notice = Read<S_SetSpeaker_16039>(other, 16039);
            Assert.Equal((ulong)Net.account.accountId, notice.char_id);
            Assert.Equal(1u, notice.opt);
        }

        [Fact]
        public void AFrameWithAnUnknownOpcodeIsLoggedAndSkipped()
        {
            NetworkStream stream = ConnectToFake();
            S_SetSpeaker_16039 got = null;
            Action<S_SetSpeaker_16039> onNotice = msg => got = msg;
            var item = (ProtoItem<S_SetSpeaker_16039>)ProtoS.GetItemByOpcode(16039);
            item.callback += onNotice;
            string log;
            try
            {
                // Both frames carry the same message type. Only a char_id of 42 can reach the
                // callback, which shows the unknown frame was skipped without losing the stream's
                // place.
                byte[] unknown = Frame(99999, new S_SetSpeaker_16039 { char_id = 1, opt = 1 });
                byte[] known = Frame(16039, new S_SetSpeaker_16039 { char_id = 42, opt = 1 });
                stream.Write(unknown, 0, unknown.Length);
                stream.Write(known, 0, known.Length);
                // Host.Console captures what is logged while the loop runs.
                log = Host.Console(() => RunUntil(() => got != null));
            }
            finally
            {
                item.callback -= onNotice;
            }
            Assert.Equal(42UL, got.char_id);
            Assert.Contains("[SocketNet] RaltavexNet 不存在opcode=99999的ProtoItem", log);
        }

        [Fact]
        public void AFrameWhoseListenerThrowsCostsOnlyItself()
        {
            NetworkStream stream = ConnectToFake();
            var got = new List<ulong>();
            Action<S_SetSpeaker_16039> onNotice = msg =>
            {
                got.Add(msg.char_id);
                if (msg.char_id == 1)
                    throw new InvalidOperationException("bad listener");
            };
            var item = (ProtoItem<S_SetSpeaker_16039>)ProtoS.GetItemByOpcode(16039);
            item.callback += onNotice;
            try
            {
                byte[] bad = Frame(16039, new S_SetSpeaker_16039 { char_id = 1 });
                byte[] good = Frame(16039, new S_SetSpeaker_16039 { char_id = 42 });
                stream.Write(bad, 0, bad.Length);
                stream.Write(good, 0, good.Length);
                // RunUntil cannot be used because the listener's exception escapes Game.Update.
                // This loop swallows it and keeps pumping, so the second frame is still delivered.
                for (int i = 0; i < 5000 && !got.Contains(42); i++)
                {
                    try
                    {
                        Game.Update();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    Thread.Sleep(1);
                }
            }
            finally
            {
                item.callback -= onNotice;
            }
            Assert.Equal(new ulong[] { 1, 42 }, got);
        }

        [Fact]
        public void ADroppedConnectionIsSeenAndReconnectRestoresIt()
        {
            NetworkStream stream = ConnectToFake();
            bool dropped = false;
            Action onDisconnect = () => dropped = true;
            var netEvent = new RaltavexNetEvent();
            netEvent.onDisconnect += onDisconnect;
            try
            {
                // Closing the test's end of the socket is what the client must notice as a drop.
                stream.Close();
                RunUntil(() => dropped);
            }
            finally
            {
                netEvent.onDisconnect -= onDisconnect;
            }
            Assert.False(Net.SocketIsConnected || Net.SocketIsCreate);

            // The client opens a new socket to the same address, and the listener has to accept it
            // before the client reports connected.
            Net.SocketReconnect();
            fake.AcceptTcpClient();
            RunUntil(() => Net.SocketIsConnected);
        }

        [Fact]
        public void AddItemFromLuaPutsBothIdsOnTheWire()
        {
            NetworkStream stream = ConnectToFake();
            // A separate LuaEnv calls PorotoLuaCall.C_AddItem_12009(7, 9). The message reaches the
            // wire after one Game.Update.
            using (var env = new LuaEnv())
                env.DoString("CS.PorotoLuaCall.C_AddItem_12009(7, 9)");
            Game.Update();
            C_AddItem_12009 sent = Read<C_AddItem_12009>(stream, 12009);
            Assert.Equal(7u, sent.map_id);
            Assert.Equal(9u, sent.bag_id);
        }
    }
}
