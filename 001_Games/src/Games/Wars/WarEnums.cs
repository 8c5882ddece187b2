using UnityEngine;
namespace Games.Wars
{
    /// <summary>关卡类型</summary>
    public enum StageType
    {
        PVEActivity,
        PVPLadder,
    }

    /// <summary>活动类型</summary>
    public enum ActivityType
    {
        Boss,
    }

    /// <summary>雇佣类型, 值来自塔等级表的 employ_type</summary>
    public enum UnityEmployType
    {
    }

    /// <summary>军团类型</summary>
    public enum LegionType
    {
    }

    /// <summary>军团进入战斗的进度状态</summary>
    public enum WarProcessState
    {
    }

    /// <summary>中立建筑的归属变化</summary>
    public enum LegionBuildChangType
    {
    }
}
