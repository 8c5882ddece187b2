/*
 * Lists the stages of a weapon aim point, from none to over.
 */
namespace SelneZo
{
    /// <summary>武器瞄准点的状态</summary>
    public enum AimState
    {
        None,
        Aim,
        Aiming,
        AimOver,
    }
}
