/*
 * Runs login and registration over the game connection and reports progress to the UI through
 * events. Login and Register both go through Authorize, which adds the server-message handlers
 * once, shows a status text, and then either sends the authorization request at once or starts a
 * connection. OnConnected builds that request from net.account and the register flag stored by
 * Authorize. The reply handler hides the status and raises the fail or success events, and a
 * duplicate-login message drops the authorized state and reopens the login panel.
 */
using System;
using Games.PB;

/// <summary>
/// 登录, 注册, 进入游戏, 以及登录界面的切换
/// </summary>
public class RaltavexLogin
{
    public enum StateID
    {
        Login = 0,
        Register = 1,
        EnterGame = 2,
    }

    public static int PANEL_LOGIN = 1;
    public static int PANEL_REGISTER = 2;
    public static int PANEL_SERVER = 3;

    /// <summary>认证结果: 成功, 密码错误, 账号不存在, 账号已存在</summary>
    public const int RESULT_OK = 0;
    public const int RESULT_WRONG_PASSWORD = 1;
    public const int RESULT_NO_ACCOUNT = 2;
    public const int RESULT_ACCOUNT_EXISTS = 3;

    /// <summary>按 StateID 的状态文字</summary>
    public string[] stateTxts = { "正在登录...", "正在注册...", "正在进入游戏..." };
    /// <summary>
    /// Indexed by the server's result code, so entries line up with the RESULT_* constants; for
    /// example RESULT_NO_ACCOUNT (2) gives the third entry, and success needs no text.
    /// </summary>
    private static readonly string[] resultTxts = { "", "密码错误", "账号不存在", "账号已存在" };
    public RaltavexNet net;

    public event Action<int, string> errorEvent;
    public event Action<StateID, string> stateShowEvent;
    public event Action stateHideEvent;
    public event Action<int> openPanelEvent;
    /// <summary>账号在别处登录, 需要重新登录</summary>
    public event Action reloginEvent;
    public event Action loginSuccessEvent;
    public event Action<int, string> loginFailEvent;

    /// <summary>
    /// Mode of the latest Authorize call, read later by OnConnected, which can run after the
    /// connection comes up.
    /// </summary>
    private bool register;
    /// <summary>
    /// Keeps the three handlers from being added again on later login attempts, which would
    /// otherwise run each reply more than once.
    /// </summary>
    private bool listening;

    public RaltavexLogin(RaltavexNet net)
    {
        this.net = net;
    }

    public void Login(string id, string pw)
    {
        Authorize(id, pw, false);
    }

    public void Register(string id, string pw)
    {
        Authorize(id, pw, true);
    }

    /// <summary>连上服务器后认证, 已连上时立即认证</summary>
    private void Authorize(string id, string pw, bool register)
    {
        if (!listening)
        {
            Game.proto.AddCallback<S_FirstAuthorization_10002>(S_FirstAuthorization_10002);
            Game.proto.AddCallback<S_ConnectToNewGateway_10003>(S_ConnectToNewGateway_10003);
            Game.proto.AddCallback<S_AccountDuplicateLogin_10004>(S_AccountDuplicateLogin_10004);
            listening = true;
        }
        this.register = register;
        StateShow(register ? StateID.Register : StateID.Login, null);
        if (net.SocketIsConnected)
        {
            // Only the connected path sets the account here; the other path passes the credentials
            // to Connect instead.
            net.account = new RaltavexAccount(0, id, pw);
            OnConnected();
        }
        else
        {
            net.netCtl.Connect(0, id, pw);
        }
    }

    /// <summary>连接建立时, 有账号就发送认证</summary>
    internal void OnConnected()
    {
        // Nothing is sent without an account name, so a connection made without credentials sends
        // no authorization.
        if (net.account == null || net.account.accountName == null)
            return;
        C_FirstAuthorization_10000 msg = new C_FirstAuthorization_10000();
        msg.account = net.account.accountName;
        msg.password = net.account.password;
        msg.register = register;
        // Stays true until the 10002 reply handler clears it.
        net.SocketIsAuthing = true;
        RaltavexNetEvent.Raise("onAuthingAsServer");
        Game.proto.SendProtoMsg(msg);
    }

    private void S_FirstAuthorization_10002(S_FirstAuthorization_10002 msg)
    {
        net.SocketIsAuthing = false;
        StateHide();
        if (msg.result != RESULT_OK)
        {
            RaltavexNetEvent.Raise("onAuthFailed");
            if (loginFailEvent != null)
                loginFailEvent(msg.result, resultTxts[msg.result]);
            return;
        }
        // The returned char_id is stored both on the account (as long) and as the user uid.
        net.SocketIsAuthsucceed = true;
        net.account.accountId = (long)msg.char_id;
        Game.user.uid = msg.char_id;
        RaltavexNetEvent.Raise("onAuthSucceed");
        if (loginSuccessEvent != null)
            loginSuccessEvent();
    }

    private void S_ConnectToNewGateway_10003(S_ConnectToNewGateway_10003 msg)
    {
        net.SetGate(msg.ip);
    }

    private void S_AccountDuplicateLogin_10004(S_AccountDuplicateLogin_10004 msg)
    {
        // Marks the socket as kicked and no longer authorized before listeners are told to log in
        // again.
        net.SocketIsKickOffline = true;
        net.SocketIsAuthsucceed = false;
        RaltavexNetEvent.Raise("onAccountInOtherLocalLogin");
        if (reloginEvent != null)
            reloginEvent();
        OpenPanel(PANEL_LOGIN);
    }

    /// <summary>选择角色进入游戏; 列表里没有这个角色时按名字和职业创建</summary>
    public void EnterGame(int id, string name, int career)
    {
        // Adds a role entry only for an id not yet in the list, then selects that id.
        if (!net.role.GetRoleDataList().ContainsKey(id))
            net.role.AddRoleDataToRoleList(id, career, name, null, null);
        net.role.SetRoleDataByID(id, 0, 0, null);
        Game.user.uid = (ulong)id;
    }

    public void OpenPanel(int panel)
    {
        if (openPanelEvent != null)
            openPanelEvent(panel);
    }

    public void Error(int error, string msg)
    {
        if (errorEvent != null)
            errorEvent(error, msg);
    }

    public void StateShow(StateID sid, string txt)
    {
        if (stateShowEvent != null)
            stateShowEvent(sid, txt ?? stateTxts[(int)sid]);
    }

    public void StateHide()
    {
        if (stateHideEvent != null)
            stateHideEvent();
    }
}
