/*
 * Values index PropUnit's per-Id float array, so Final must stay the highest.
 */
namespace Games
{
    /// <summary>
    /// 属性值的来源
    /// </summary>
    public enum PropType
    {
        Base = 0,
        Basesadd = 1,
        Baseper = 2,
        Add = 3,
        Per = 4,
        Final = 5,
    }
}
