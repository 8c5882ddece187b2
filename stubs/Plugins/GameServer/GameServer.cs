// Stand-in for the game server: listens on 127.0.0.1, reads the client's frames, answers each request with the reply ProtoS pairs with it and relays the paired notice to the other players.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Games.PB;
using ProtoBuf;

/// <summary>
/// Frames are [length int32][opcode int32][protobuf body], the length counting the opcode, as the client sends them.
/// A request CMSG_X_Req is answered with SMSG_X_Resp, whose fields are copied by name from the request (char_id is
/// the sender's), and SMSG_X_Ntf goes to every other logged-in player. A voice line goes on with the sender's session
/// (8 bytes) in front, as a voice server sends it. Given the client's key, bodies are encrypted as RaltavexNet encrypts
/// them. Accounts live in memory. The protocol tables must be installed (Game.Install) before the server starts.
/// </summary>
public class GameServer : IDisposable
{
    class Account
    {
        public string name;
        public string password;
        public ulong charId;
    }

    class Player
    {
        public TcpClient client;
        public Account account;
        public bool speeker;
        public bool radio;
    }

    readonly TcpListener listener;
    readonly List<Player> players = new List<Player>();
    readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
    readonly byte[] key;
    ulong nextCharId = 10001;

    /// <summary>sockKey is the key the client passes to RaltavexNet.Init with encryption on; empty for none.</summary>
    public GameServer(int port, string sockKey = "")
    {
        key = System.Text.Encoding.UTF8.GetBytes(sockKey);
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
    }

    /// <summary>"127.0.0.1:port", as RaltavexNet.Init takes it.</summary>
    public string Address
    {
        get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
    }

    public void AddAccount(string name, string password)
    {
        lock (players)
            accounts[name] = new Account { name = name, password = password, charId = nextCharId++ };
    }

    public void Dispose()
    {
        listener.Stop();
        lock (players)
            foreach (Player player in players)
                player.client.Close();
    }

    void Accept()
    {
        try
        {
            while (true)
            {
                var player = new Player { client = listener.AcceptTcpClient() };
                lock (players)
                    players.Add(player);
                new Thread(() => Serve(player)) { IsBackground = true }.Start();
            }
        }
        catch (Exception e) when (e is SocketException || e is InvalidOperationException)
        {
        }
    }

    void Serve(Player player)
    {
        try
        {
            var reader = new BinaryReader(player.client.GetStream());
            while (true)
            {
                int length = reader.ReadInt32();
                int opcode = reader.ReadInt32();
                byte[] body = Crypt(reader.ReadBytes(length - 4));
                lock (players)
                    Handle(player, opcode, body);
            }
        }
        catch (Exception e) when (e is IOException || e is InvalidOperationException)
        {
        }
        lock (players)
            players.Remove(player);
        player.client.Close();
    }

    void Handle(Player player, int opcode, byte[] body)
    {
        IProtoItem request = ProtoC.GetItemByOpcode(opcode);
        if (request == null)
            return;
        object msg = Serializer.NonGeneric.Deserialize(request.protoStructAliasType, new MemoryStream(body));
        if (msg is C_FirstAuthorization_10000)
        {
            Authorize(player, (C_FirstAuthorization_10000)msg);
            return;
        }
        if (player.account == null)
            return;
        if (msg is C_SetSpeaker_16037)
            player.speeker = ((C_SetSpeaker_16037)msg).opt == 1;
        if (msg is C_SetRadio_16040)
            player.radio = ((C_SetRadio_16040)msg).opt == 1;
        var chat = msg as C_BattleChat_16043;
        if (chat != null && chat.type == (uint)Utils.ChatDataType.Audioline)
            chat.data = BitConverter.GetBytes(player.account.charId).Concat(chat.data).ToArray();

        string name = request.protoStructType.Name;
        string stem = name.Substring("CMSG_".Length, name.Length - "CMSG_".Length - "_Req".Length);
        IProtoItem reply = ProtoS.typeDict.Values.FirstOrDefault(item => item.protoStructType.Name == "SMSG_" + stem + "_Resp");
        if (reply != null)
            Send(player, Copy(msg, reply.protoStructAliasType, player));
        IProtoItem notice = ProtoS.typeDict.Values.FirstOrDefault(item => item.protoStructType.Name == "SMSG_" + stem + "_Ntf");
        if (notice != null)
            foreach (Player other in players.Where(p => p != player && p.account != null))
                Send(other, Copy(msg, notice.protoStructAliasType, player));

        // Once a player confirms entering the team copy, everyone is told who is in the room.
        if (msg is C_ConfirmEnteringTeamCopy_16011)
        {
            var room = new S_TeamPrepareEnterRoom_16007();
            foreach (Player p in players.Where(p => p.account != null))
                room.player_list.Add(new TeamPlayerInfo { char_id = p.account.charId, name = p.account.name, speeker = p.speeker, radio = p.radio });
            foreach (Player p in players.Where(p => p.account != null))
                Send(p, room);
        }
    }

    void Authorize(Player player, C_FirstAuthorization_10000 msg)
    {
        Account account;
        accounts.TryGetValue(msg.account, out account);
        int result = 0;
        if (msg.register)
        {
            if (account != null)
                result = RaltavexLogin.RESULT_ACCOUNT_EXISTS;
            else
                accounts[msg.account] = account = new Account { name = msg.account, password = msg.password, charId = nextCharId++ };
        }
        else if (account == null)
        {
            result = RaltavexLogin.RESULT_NO_ACCOUNT;
        }
        else if (account.password != msg.password)
        {
            result = RaltavexLogin.RESULT_WRONG_PASSWORD;
        }
        if (result == 0)
        {
            foreach (Player other in players.Where(p => p != player && p.account == account))
            {
                Send(other, new S_AccountDuplicateLogin_10004());
                other.account = null;
            }
            player.account = account;
        }
        Send(player, new S_FirstAuthorization_10002 { result = result, char_id = result == 0 ? account.charId : 0 });
    }

    static object Copy(object request, Type replyType, Player sender)
    {
        object reply = Activator.CreateInstance(replyType);
        foreach (PropertyInfo property in replyType.GetProperties().Where(p => p.CanWrite))
        {
            PropertyInfo source = request.GetType().GetProperty(property.Name);
            if (property.Name == "char_id")
                property.SetValue(reply, Convert.ChangeType(sender.account.charId, property.PropertyType));
            else if (source != null && source.PropertyType == property.PropertyType)
                property.SetValue(reply, source.GetValue(request));
        }
        return reply;
    }

    void Send(Player player, object msg)
    {
        var body = new MemoryStream();
        Serializer.NonGeneric.Serialize(body, msg);
        var frame = new MemoryStream();
        var writer = new BinaryWriter(frame);
        writer.Write(4 + (int)body.Length);
        writer.Write(ProtoS.GetItemByMsg(msg).opcode);
        writer.Write(Crypt(body.ToArray()));
        try
        {
            player.client.GetStream().Write(frame.ToArray(), 0, (int)frame.Length);
        }
        catch (Exception e) when (e is IOException || e is InvalidOperationException)
        {
        }
    }

    /// <summary>The body XORed byte by byte with the key; unchanged without a key.</summary>
    byte[] Crypt(byte[] body)
    {
        if (key.Length == 0)
            return body;
        byte[] result = new byte[body.Length];
        for (int i = 0; i < body.Length; i++)
            result[i] = (byte)(body[i] ^ key[i % key.Length]);
        return result;
    }
}
