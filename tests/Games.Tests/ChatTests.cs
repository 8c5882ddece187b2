/*
 * Runs the team voice chat over the game's network client against a local GameServer. A second
 * player talks to the server on a raw NetworkStream, writing frames built by NetTests. The
 * constructor logs the game's player in, waits for authentication, connects the socket player and
 * records the MicrophoneState and AudioState events; Dispose undoes each of these. Most tests call
 * EnterTeam first, then toggle the speaker or radio and wait with NetTests.RunUntil for the
 * server's answer, reading the broadcast back from the socket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Games.PB;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The game's chat as player alice, with bob on a plain socket, through the stand-in server.</summary>
    public class ChatTests : IDisposable
    {
        readonly GameServer server = new GameServer(0);
        readonly NetworkStream bob;
        readonly List<object[]> events = new List<object[]>();

        public ChatTests()
        {
            Host.NewScene();
            Game.raltavexNet.Init(server.Address);
            Game.raltavexNet.loginCtl.Register("alice", "pw");
            NetTests.RunUntil(() => Game.raltavexNet.SocketIsAuthsucceed);
            bob = NetTests.Player(server, "bob");
            // Each handler stores the event name with both of its arguments, a player id and a
            // switch, so that whole events can be matched with SequenceEqual.
            EventTools.RegisterEvent("MicrophoneState", p => events.Add(new[] { "MicrophoneState", p[0], p[1] }));
            EventTools.RegisterEvent("AudioState", p => events.Add(new[] { "AudioState", p[0], p[1] }));
        }

        public void Dispose()
        {
            EventTools.UnRegisterEvent("MicrophoneState");
            EventTools.UnRegisterEvent("AudioState");
            Game.chat.CloseChat();
            Game.raltavexNet.OnExit();
            server.Dispose();
        }

        void BobSends(int opcode, object msg)
        {
            byte[] frame = NetTests.Frame(opcode, msg);
            bob.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// These are the player ids the assertions expect for the game's player and the socket
        /// player.
        /// </summary>
        const ulong Alice = 10001, Bob = 10002;

        void EnterTeam()
        {
            // Entering counts as done when GoToRoom fires. The handler is removed afterwards so
            // that it does not stay registered after the call.
            bool entered = false;
            EventTools.RegisterEvent("GoToRoom", p => entered = true);
            BobSends(16011, new C_ConfirmEnteringTeamCopy_16011());
            NetTests.RunUntil(() => entered);
            EventTools.UnRegisterEvent("GoToRoom");
        }

        [Fact]
        public void EnteringTheTeamSetsEveryPlayersSwitches()
        {
            // The socket player turns its speaker on before the team is entered, so entering has
            // to carry that earlier state into the chat.
            BobSends(16037, new C_SetSpeaker_16037 { opt = 1 });
            EnterTeam();

            Assert.Equal(Alice, Game.chat.my_uid);
            Assert.True(Game.chat.GetPlayerSpeeker(Bob));
            Assert.False(Game.chat.GetPlayerRadio(Bob));
            Assert.False(Game.chat.GetPlayerSpeeker(Alice));
            Assert.Contains(events, e => e.SequenceEqual(new object[] { "MicrophoneState", Bob, true }));
            Assert.Contains(events, e => e.SequenceEqual(new object[] { "AudioState", Alice, false }));
            Assert.NotNull(GameObject.Find("bob_MumbleAudioPlayer"));
        }

        [Fact]
        public void SpeakerAndRadioSwitchesGoRoundTheServer()
        {
            EnterTeam();

            Game.chat.C_SetSpeaker_16037(true);
            // The switch changes only once the server answers, hence the wait. Turning the speaker
            // on also sets the microphone to always send, and the server broadcasts the change to
            // the other player with opt 1.
            NetTests.RunUntil(() => Game.chat.enableSpeeker);
            Assert.Equal(MumbleMicrophone.MicType.AlwaysSend, Game.chat.MicType);
            Assert.True(MumbleMicrophone.Instance.IsSending);
            S_SetSpeaker_16039 speaker = NetTests.Read<S_SetSpeaker_16039>(bob, 16039);
            Assert.Equal(Alice, speaker.char_id);
            Assert.Equal(1u, speaker.opt);

            Game.chat.SendAudioState(true);
            NetTests.RunUntil(() => Game.chat.enableRadio);
            Assert.True(MumbleMicrophone.Instance.PlayVoice);
            Assert.Equal(Alice, NetTests.Read<S_SetRadio_16042>(bob, 16042).char_id);

            BobSends(16040, new C_SetRadio_16040 { opt = 1 });
            NetTests.RunUntil(() => Game.chat.GetPlayerRadio(Bob));
            Assert.Contains(events, e => e.SequenceEqual(new object[] { "AudioState", Bob, true }));

            Game.chat.C_SetSpeaker_16037(false);
            NetTests.RunUntil(() => !Game.chat.enableSpeeker);
            Assert.False(MumbleMicrophone.Instance.IsSending);
        }

        [Fact]
        public void AVoicePacketReachesThePlayerOfItsSender()
        {
            EnterTeam();
            Game.chat.SendAudioState(true);
            NetTests.RunUntil(() => Game.chat.enableRadio);
            var player = GameObject.Find("bob_MumbleAudioPlayer").GetComponent<MumbleAudioPlayer>();

            // A voice line from the socket player is routed by its sender to that player's
            // MumbleAudioPlayer, which keeps the raw bytes.
            BobSends(16043, new C_BattleChat_16043 { type = (uint)Utils.ChatDataType.Audioline, data = new byte[] { 7, 8, 9 } });
            NetTests.RunUntil(() => player.receivedPackets.Count == 1);
            Assert.Equal(new byte[] { 7, 8, 9 }, player.receivedPackets[0]);

            var frames = new Queue<byte[]>(new[] { new byte[] { 1 }, new byte[] { 2, 3 } });
            // Audio data passed straight in, serialised with Object2Bytes, ends up unchanged as
            // the microphone's package queue.
            Game.chat.OnChatData(Utils.ChatDataType.Audio, MumbleMicrophone.Object2Bytes(frames));
            Assert.Equal(frames, MumbleMicrophone.Instance.package);
        }

        [Fact]
        public void ClosingTheChatDropsItsUsers()
        {
            EnterTeam();
            Game.chat.CloseChat();
            // One step lets the destroyed audio player go before the lookup.
            Engine.Step();

            Assert.Null(GameObject.Find("bob_MumbleAudioPlayer"));
            Assert.False(MumbleMicrophone.Instance.PlayVoice);
            Assert.False(MumbleMicrophone.Instance.IsSending);
        }
    }
}
