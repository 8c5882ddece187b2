/*
 * Battle button states, with implicit values from ButtonDown = 0 to AutoSearch = 5.
 */
namespace Games.PB
{
    /// <summary>战斗界面按钮的状态</summary>
    public enum ButtonState
    {
        ButtonDown,
        ButtonUp,
        Cancel,
        LookAt,
        Aimed,
        AutoSearch,
    }
}
