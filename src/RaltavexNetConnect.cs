/*
 * Runs one server connection attempt: Connect puts the account on the shared net object, creates
 * its socket and shows the connecting state. Run is then called repeatedly and does nothing until
 * StateShow has set showing. Once the socket stops connecting, it hides the state and reports any
 * failure.
 */
using System;

/// <summary>
/// 连接服务器的流程: 显示连接状态, 连上后隐藏, 失败时报错
/// </summary>
public class RaltavexNetConnect
{
    /// <summary>
    /// Values index stateTxts, so each state needs a text at the same position.
    /// </summary>
    public enum StateID
    {
        Connecting = 0,
        Reconnecting = 1,
    }

    /// <summary>按 StateID 的状态文字, {0} 是服务器名</summary>
    public string[] stateTxts = { "正在连接{0}...", "正在重新连接{0}..." };
    public RaltavexNet net;
    /// <summary>Connect 之后为 true</summary>
    public bool isInitSocket;

    public event Action<int, string> errorEvent;
    public event Action<StateID, string> stateShowEvent;
    public event Action stateHideEvent;

    /// <summary>错误号: 连接失败</summary>
    public const int ERROR_CONNECT = 1;
    /// <summary>错误号: 连接超时</summary>
    public const int ERROR_TIMEOUT = 2;

    private bool showing;

    public RaltavexNetConnect(RaltavexNet net)
    {
        this.net = net;
    }

    /// <summary>以这个账号连接 Init 给的服务器</summary>
    public void Connect(long u64AccountId, string accountName, string password)
    {
        net.account = new RaltavexAccount(u64AccountId, accountName, password);
        isInitSocket = true;
        net.CreateSocket();
        StateShow(StateID.Connecting);
    }

    /// <summary>每帧: 显示状态时, 连上就隐藏, 连不上就隐藏并报错</summary>
    public void Run()
    {
        // The hide below clears showing, so one attempt produces at most one hide and one error.
        if (!showing || net.SocketIsConnecting)
            return;
        StateHide();
        if (!net.SocketIsConnected)
        {
            // Timeout is checked first, giving ERROR_TIMEOUT (2) rather than ERROR_CONNECT (1).
            if (net.SocketIsConnectTimeout)
                Error(ERROR_TIMEOUT, "连接服务器超时");
            else
                Error(ERROR_CONNECT, "连接服务器失败");
        }
    }

    public void Error(int errID, string msg)
    {
        if (errorEvent != null)
            errorEvent(errID, msg);
    }

    public void StateShow(StateID id)
    {
        showing = true;
        // For example, Reconnecting (1) picks the second text, with net.serverName filled into
        // {0}.
        if (stateShowEvent != null)
            stateShowEvent(id, string.Format(stateTxts[(int)id], net.serverName));
    }

    public void StateHide()
    {
        showing = false;
        if (stateHideEvent != null)
            stateHideEvent();
    }
}
