namespace Games.PB
{
    /// <summary>
    /// 战斗界面按钮; Tower1..Tower4 是 9..12, 减 9 即塔的槽位
    /// </summary>
    public enum WarUIAttackType
    {
        Normal = 1,
        Skill1 = 2,
        Skill2 = 3,
        ClickTower = 4,
        FixTower = 5,
        SellTower = 6,
        MovePlay = 7,
        Tower1 = 9,
        Tower2 = 10,
        Tower3 = 11,
        Tower4 = 12,
    }
}
