/*
 * Renaming a member breaks Prop(string, float), which finds the Id by parsing these names
 * case-insensitively.
 */
namespace Games
{
    /// <summary>
    /// 属性Id; 名字对应配置表的字段名(去掉下划线)
    /// </summary>
    public enum PropEnum
    {
        Hp = 1,
        Attack = 2,
        AttackRange = 10,
        Size = 11,
        Defence = 25,
        Critical = 26,
        BuildCoolDown = 30,
        MovementSpeed = 31,
    }
}
