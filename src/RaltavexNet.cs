/*
 * Runs one TCP connection to the game server by polling rather than awaiting. Init stores the
 * "host:port" address and crypt settings, and CreateSocket starts an asynchronous connect. Run is
 * called once per frame: it finishes or times out that connect, reads the available bytes into the
 * received buffer, cuts them into frames and hands each body to the ProtoS item for its opcode.
 * Send builds the same frame shape for outgoing messages, and both directions pass bodies through
 * one XOR routine. Progress shows in the Socket* flags and in RaltavexNetEvent events, and
 * loginCtl.OnConnected runs once the connect succeeds.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

/// <summary>
/// 与游戏服务器的 socket 连接. 每帧: [长度 int32][协议号 int32][protobuf 内容], 长度包括协议号;
/// 加密时内容与 sockKey 逐字节异或
/// </summary>
public class RaltavexNet
{
    public RaltavexNetMono mono;
    public RaltavexAccount account;
    public RaltavexRole role;
    public RaltavexNetConnect netCtl;
    public RaltavexProtocolProcess protocolProcess;
    public RaltavexLogin loginCtl;

    /// <summary>连接超时(毫秒)</summary>
    public const int ConnectTimeout = 10000;

    private string ip;
    private bool isEncrypt;
    private string sockKey;
    /// <summary>服务器名, 显示在连接状态里</summary>
    internal string serverName;
    private TcpClient client;
    private Task connecting;
    /// <summary>
    /// Environment.TickCount at the start of the connect; Run compares elapsed milliseconds against
    /// ConnectTimeout.
    /// </summary>
    private int connectStart;
    /// <summary>
    /// Set by OnPause. While it is true, Run returns at once, so nothing is read or dispatched and
    /// netCtl.Run is skipped too.
    /// </summary>
    private bool paused;
    /// <summary>
    /// Bytes read but not yet parsed into whole frames; they are kept across Run calls and emptied
    /// by Close.
    /// </summary>
    private readonly MemoryStream received = new MemoryStream();

    public bool IsInitSocket { get { return client != null; } }
    public bool SocketIsCreate { get; private set; }
    public bool SocketIsConnecting { get; private set; }
    public bool SocketIsConnected { get; private set; }
    public bool SocketIsAuthing { get; internal set; }
    public bool SocketIsAuthsucceed { get; internal set; }
    public bool SocketIsConnectTimeout { get; set; }
    public bool SocketIsKickOffline { get; set; }

    /// <summary>
    /// Creates the role store and the helpers with this instance as their owner; account and mono
    /// are not set here.
    /// </summary>
    public RaltavexNet()
    {
        role = new RaltavexRole();
        netCtl = new RaltavexNetConnect(this);
        protocolProcess = new RaltavexProtocolProcess(this);
        loginCtl = new RaltavexLogin(this);
    }

    /// <summary>ip 为 "主机:端口"</summary>
    public void Init(string ip, bool isEncrypt = false, string sockKey = "", string serverName = "")
    {
        this.ip = ip;
        this.isEncrypt = isEncrypt;
        this.sockKey = sockKey;
        this.serverName = serverName;
    }

    public bool IsInited()
    {
        return ip != null;
    }

    /// <summary>服务器通知的新网关: 断开并连接到它</summary>
    public void SetGate(string ip)
    {
        this.ip = ip;
        // Going through SocketReconnect drops the current socket and any unparsed bytes before
        // connecting to the new address.
        SocketReconnect();
    }

    public void SocketReconnect()
    {
        CreateSocket();
        netCtl.StateShow(RaltavexNetConnect.StateID.Reconnecting);
    }

    /// <summary>关掉旧的 socket, 开始连接 ip</summary>
    internal void CreateSocket()
    {
        Close();
        // The address must hold host and port separated by ':'; the second part is read with
        // int.Parse.
        string[] address = ip.Split(':');
        client = new TcpClient();
        connecting = client.ConnectAsync(address[0], int.Parse(address[1]));
        connectStart = Environment.TickCount;
        SocketIsCreate = SocketIsConnecting = true;
        // The timeout and kick flags are reset here because Close leaves them alone, so flags from
        // an earlier attempt do not carry over.
        SocketIsConnected = SocketIsAuthing = SocketIsAuthsucceed = SocketIsConnectTimeout = SocketIsKickOffline = false;
        RaltavexNetEvent.Raise("onConnectingToServer");
    }

    private void Close()
    {
        if (client != null)
            client.Close();
        client = null;
        // Emptying the buffer keeps a later connection from parsing bytes left over from the old
        // one.
        received.SetLength(0);
        SocketIsCreate = SocketIsConnecting = SocketIsConnected = SocketIsAuthing = SocketIsAuthsucceed = false;
    }

    /// <summary>每帧调用: 完成连接, 收取并分发消息</summary>
    public void Run()
    {
        if (paused)
            return;
        if (SocketIsConnecting)
        {
            // A completed but faulted connect task counts as failure and goes through Fail.
            if (connecting.IsCompleted)
            {
                SocketIsConnecting = false;
                SocketIsConnected = !connecting.IsFaulted;
                if (SocketIsConnected)
                {
                    RaltavexNetEvent.Raise("onConnectedToServer");
                    loginCtl.OnConnected();
                }
                else
                    Fail();
            }
            else if (Environment.TickCount - connectStart > ConnectTimeout)
            {
                // After 10000 ms without completion the attempt is dropped. The flag is set after
                // Fail because Close does not clear it.
                Fail();
                SocketIsConnectTimeout = true;
            }
        }
        // Checked after the connect branch, so data can be read in the same frame that the connect
        // completes.
        if (SocketIsConnected)
            Receive();
        netCtl.Run();
    }

    private void Fail()
    {
        Close();
        loginCtl.StateHide();
        RaltavexNetEvent.Raise("onConnectErrorOrServerNotOpen");
    }

    private void Receive()
    {
        Socket socket = client.Client;
        try
        {
            // A socket that polls as readable with nothing available means the peer has closed the
            // connection.
            if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
            {
                Disconnect();
                return;
            }
            // Reads only what is already buffered, so the call does not block; when nothing is
            // available the Receive call is skipped.
            byte[] buffer = new byte[socket.Available];
            int read = buffer.Length > 0 ? socket.Receive(buffer) : 0;
            received.Seek(0, SeekOrigin.End);
            received.Write(buffer, 0, read);
        }
        catch (SocketException)
        {
            Disconnect();
            return;
        }
        byte[] data = received.ToArray();
        int offset = 0;
        // Example: a length field of 12 gives an 8-byte body after the opcode, and the offset
        // moves on by 16. A frame with only part of its bytes read fails this test and waits.
        while (data.Length - offset >= 4 && data.Length - offset - 4 >= BitConverter.ToInt32(data, offset))
        {
            int length = BitConverter.ToInt32(data, offset);
            int opcode = BitConverter.ToInt32(data, offset + 4);
            byte[] body = new byte[length - 4];
            Array.Copy(data, offset + 8, body, 0, body.Length);
            offset += 4 + length;
            // The buffer is rewritten to hold only the unparsed tail before dispatching, so bytes
            // left after the loop wait for the next Run.
            received.SetLength(0);
            received.Write(data, offset, data.Length - offset);
            Dispatch(opcode, body);
            // A handler may have closed the connection, which also emptied the buffer, so parsing
            // stops.
            if (client == null)
                return;
        }
    }

    private void Dispatch(int opcode, byte[] body)
    {
        IProtoItem item = ProtoS.GetItemByOpcode(opcode);
        // Unknown opcodes are logged and dropped without raising onRpcResponse.
        if (item == null)
        {
            Loger.LogTagErrorFormat("SocketNet", "RaltavexNet 不存在opcode={0}的ProtoItem", opcode);
            return;
        }
        RaltavexNetEvent.Raise("onRpcResponse", opcode);
        // The body is run through the same XOR used for sending before the item parses it.
        item.Handle(new MemoryStream(Crypt(body)));
    }

    private void Disconnect()
    {
        Close();
        RaltavexNetEvent.Raise("onDisconnect");
    }

    /// <summary>发送一帧; 没有连接时丢弃</summary>
    internal void Send(int opcode, byte[] body)
    {
        if (!SocketIsConnected)
            return;
        body = Crypt(body);
        byte[] frame = new byte[8 + body.Length];
        // The length field counts opcode plus body: a 5-byte body gives length 9 and a 13-byte
        // frame.
        BitConverter.GetBytes(4 + body.Length).CopyTo(frame, 0);
        BitConverter.GetBytes(opcode).CopyTo(frame, 4);
        body.CopyTo(frame, 8);
        // Written synchronously to the stream; onRpcRequest is raised only after the write
        // returns.
        client.GetStream().Write(frame, 0, frame.Length);
        RaltavexNetEvent.Raise("onRpcRequest", opcode);
    }

    private byte[] Crypt(byte[] body)
    {
        // XOR is its own inverse, so this one routine both encrypts outgoing and decrypts incoming
        // bodies. With encryption off or no key, the same array comes back.
        if (!isEncrypt || string.IsNullOrEmpty(sockKey))
            return body;
        byte[] key = System.Text.Encoding.UTF8.GetBytes(sockKey);
        byte[] result = new byte[body.Length];
        for (int i = 0; i < body.Length; i++)
            result[i] = (byte)(body[i] ^ key[i % key.Length]);
        return result;
    }

    /// <summary>暂停时不收发</summary>
    public void OnPause()
    {
        paused = true;
    }

    public void OnResume()
    {
        paused = false;
    }

    public void OnExit()
    {
        // Closes without raising onDisconnect.
        Close();
    }
}
