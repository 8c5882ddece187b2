/*
 * Checks the opcode registries ProtoC and ProtoS: every lookup, by opcode, by type or alias type
 * and by message instance, returns one shared IProtoItem. Unknown types are logged and return
 * null. It also round-trips messages through protobuf-net to show that nested, repeated and enum
 * fields survive. ASecondInstallThrows expects Host.Start to have installed both registries
 * already.
 */
using System;
using System.IO;
using Games.PB;
using ProtoBuf;
using Xunit;

namespace Games.Tests
{
    public class ProtocolTests
    {
        public ProtocolTests()
        {
            Host.Start();
        }

        static MemoryStream Encode<T>(T msg)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, msg);
            // Rewinds so Handle or Deserialize reads the message from its first byte.
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void EveryLookupOfAnEntryReturnsTheSameItem()
        {
            IProtoItem request = ProtoC.GetItemByOpcode(12128);
            // Opcode 12128 is reachable through two types, its alias type C_SendChatInfo_12128 and
            // CMSG_SendChatInfo_Req, and every path returns the same item.
            Assert.Equal(typeof(C_SendChatInfo_12128), request.protoStructAliasType);
            Assert.Same(request, ProtoC.GetItemByType(typeof(CMSG_SendChatInfo_Req)));
            Assert.Same(request, ProtoC.GetItemByType(typeof(C_SendChatInfo_12128)));
            Assert.Same(request, ProtoC.GetItemByMsg(new C_SendChatInfo_12128()));

            IProtoItem response = ProtoS.GetItemByOpcode(16039);
            Assert.Same(response, ProtoS.GetItemByType(typeof(SMSG_SetSpeaker_Ntf)));
            Assert.Same(response, ProtoS.GetItemByMsg(new S_SetSpeaker_16039()));
            // The two registries are separate, so ProtoS has no entry for a ProtoC opcode.
            Assert.Null(ProtoS.GetItemByOpcode(12128));
        }

        [Fact]
        public void AnUnknownTypeIsLoggedAndReturnsNull()
        {
            string log = Host.Console(() =>
            {
                // TrapInfo is a registered protobuf message but has no item of its own, so the
                // lookup logs and returns null.
                Assert.Null(ProtoC.GetItemByType(typeof(TrapInfo)));
                Assert.Null(ProtoS.GetItemByMsg("text"));
            });
            Assert.Contains("[SocketNet] ProtoC 不存在type=Games.PB.TrapInfo的ProtoItem", log);
            Assert.Contains("[SocketNet] ProtoS 不存在type=System.String的ProtoItem", log);
        }

        [Fact]
        public void ASecondInstallThrows()
        {
            Assert.Throws<ArgumentException>(() => ProtoC.Install());
            Assert.Throws<ArgumentException>(() => ProtoS.Install());
        }

        [Fact]
        public void HandleDecodesTheMessageForEveryListener()
        {
            var item = (ProtoItem<S_SetSpeaker_16039>)ProtoS.GetItemByOpcode(16039);
            S_SetSpeaker_16039 received = null;
            Action<S_SetSpeaker_16039> listener = msg => received = msg;

            item.callback += listener;
            // hasListen turns true once a callback is attached.
            Assert.True(item.hasListen);
            // The char_id is larger than any uint, so the round trip shows 64-bit values survive
            // Handle's decoding.
            item.Handle(Encode(new S_SetSpeaker_16039 { char_id = 90000000001UL, opt = 1 }));
            item.callback -= listener;

            Assert.Equal(90000000001UL, received.char_id);
            Assert.Equal(1u, received.opt);
            IProtoItem unheard = ProtoS.GetItemByOpcode(12015);
            Assert.False(unheard.hasListen);
            // Handling a message nobody listens to passes as long as the call returns without
            // throwing.
            unheard.Handle(Encode(new S_AddTrap_12015 { info = new TrapInfo() }));
        }

        [Fact]
        public void NestedRepeatedMessagesKeepEveryField()
        {
            var sent = new S_AddTrap_12015 { info = new TrapInfo { trap_id = 7, model_id = 8, fashion_id = 9, level = 3, exp = 120, star = 2 } };
            sent.info.active_skills.AddRange(new uint[] { 11, 12 });
            sent.info.attr_package_id_list.Add(40);
            sent.info.inlay_crystal_list.Add(new InlayCrystalInfo { pos = 1, item_id = 501 });
            sent.info.inlay_crystal_list.Add(new InlayCrystalInfo { pos = 2, item_id = 502 });

            S_AddTrap_12015 got = Serializer.Deserialize<S_AddTrap_12015>(Encode(sent));

            Assert.Equal(new uint[] { 7, 8, 9, 3, 120, 2 }, new[] { got.info.trap_id, got.info.model_id, got.info.fashion_id, got.info.level, got.info.exp, got.info.star });
            Assert.Equal(new uint[] { 11, 12 }, got.info.active_skills);
            Assert.Equal(new uint[] { 40 }, got.info.attr_package_id_list);
            Assert.Equal(2, got.info.inlay_crystal_list.Count);
            Assert.Equal(502u, got.info.inlay_crystal_list[1].item_id);
            Assert.Equal(2u, got.info.inlay_crystal_list[1].pos);
        }

        [Fact]
        public void AnEnumKeepsItsWireValue()
        {
            var stream = new MemoryStream();
            // The enum is serialized as the root value on its own, and its value must come back
            // unchanged.
            Serializer.Serialize(stream, WarSyncActionType.CreateLegion);
            stream.Position = 0;
            Assert.Equal(WarSyncActionType.CreateLegion, Serializer.Deserialize<WarSyncActionType>(stream));
        }
    }
}
