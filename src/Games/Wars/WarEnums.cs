/*
 * Declares the enums the war code uses for stages, legions, relations, units, buildings,
 * animation, tutorial steps and story actions. Enums marked Flags give each member its own bit so
 * values can be combined, and the helpers in WarEnumUtils test them with a bitwise AND, where any
 * shared bit counts as a match. The unmarked enums number their members from zero in declaration
 * order. Several, such as UnityEmployType, WarProcessState and UnitProfessionType, have no named
 * members.
 */
using System;
using UnityEngine;
namespace Games.Wars
{
    /// <summary>关卡类型</summary>
    public enum StageType
    {
        /// <summary>普通关卡</summary>
        PVE,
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
    [Flags]
    public enum LegionType
    {
        /// <summary>
        /// Each legion takes one bit. The combined members are derived from them: PlayerAndMonster
        /// is 3 and All is 7.
        /// </summary>
        Player = 1,
        Monster = 2,
        Neutral = 4,
        /// <summary>
        /// LContain(PlayerAndMonster, Neutral) is 3 &amp; 4 = 0, so it is false. LContain(All,
        /// Neutral) is true.
        /// </summary>
        PlayerAndMonster = Player | Monster,
        All = Player | Monster | Neutral,
    }

    /// <summary>军团进入战斗的进度状态</summary>
    public enum WarProcessState
    {
    }

    /// <summary>中立建筑的归属变化</summary>
    public enum LegionBuildChangType
    {
    }

    /// <summary>相对关系</summary>
    [Flags]
    public enum RelationType
    {
        /// <summary>
        /// There is no zero member. A relation of 0 fails ROwn, RFriendly and REnemy alike.
        /// </summary>
        Own = 1,
        Friendly = 2,
        Enemy = 4,
    }

    /// <summary>单位类型</summary>
    [Flags]
    public enum UnitType
    {
        Hero = 1,
        Solider = 2,
        Build = 4,
        Halo = 8,
        All = Hero | Solider | Build | Halo,
    }

    /// <summary>兵种类型</summary>
    [Flags]
    public enum UnitSoliderType
    {
        /// <summary>
        /// A value of General|Elite is 3, and IsGeneralOrElite is true for it. IsBoss only checks
        /// bit 4.
        /// </summary>
        General = 1,
        Elite = 2,
        Boss = 4,
    }

    /// <summary>建筑类型</summary>
    [Flags]
    public enum UnitBuildType
    {
        /// <summary>
        /// IsTower tests bits 2 through 16 but not Mainbase. So Mainbase alone (1) is not a tower,
        /// while Mainbase|Tower_Door (17) is one.
        /// </summary>
        Mainbase = 1,
        Tower_Attack = 2,
        Tower_Defense = 4,
        Tower_Auxiliary = 8,
        Tower_Door = 16,
    }

    /// <summary>职业类型</summary>
    [Flags]
    public enum UnitProfessionType
    {
    }

    /// <summary>位1: 客户端计算, 位2: 服务器计算</summary>
    [Flags]
    public enum WarProxieModel
    {
        /// <summary>
        /// Client|Server is 3, which makes both PClient and PServer true.
        /// </summary>
        Client = 1,
        Server = 2,
    }

    /// <summary>士兵的行为: 默认沿路线走</summary>
    public enum UnitSoliderAIType
    {
        Normal,
        LiveOver,
    }

    /// <summary>战斗的显示模式; Normal 就是 Game</summary>
    public enum WarDisplayModel
    {
        Game,
        Story,
        Tutorial,
        /// <summary>
        /// Normal is only a second name for 0, so it compares equal to Game. Converting 0 to a
        /// string may give either name.
        /// </summary>
        Normal = Game,
    }

    /// <summary>对战模式</summary>
    public enum WarVSMode
    {
    }

    /// <summary>关卡编辑器节点</summary>
    [Flags]
    public enum StageEditorConfigNodeType
    {
        /// <summary>
        /// None is 0, and ANDing with 0 is always 0. A contains-style test against None is
        /// therefore never true.
        /// </summary>
        None = 0,
        BuildCell = 1,
        Mainbase = 2,
        Region = 4,
        RoutePoint = 8,
    }

    /// <summary>塔按钮, 值与 WarUIAttackType.Tower1..Tower4 相同</summary>
    public enum WarUIType
    {
        /// <summary>
        /// The values start at 9, so a zero-based tower index i maps to (WarUIType)(i + 9). For
        /// example, index 2 gives 11, which is Tower3.
        /// </summary>
        Tower1 = 9,
        Tower2 = 10,
        Tower3 = 11,
        Tower4 = 12,
    }

    /// <summary>动画状态</summary>
    public enum AnimatorState
    {
        /// <summary>
        /// Members are numbered 0 (Idle) to 28 (RunT). Inserting one in the middle renumbers every
        /// later member, which breaks any stored or serialized number.
        /// </summary>
        Idle,
        Run,
        Attack,
        RunIdle,
        RunAttack,
        Death,
        Hurt,
        Wait,
        WaitShow,
        Stun,
        Fix,
        Talk,
        Scare1,
        Scare2,
        Skill1,
        Skill2,
        Skill3,
        Skill4,
        Skill5,
        AttackL,
        Attack1,
        Attack2,
        Attack3,
        Attack4,
        RunU,
        RunD,
        RunL,
        RunR,
        RunT,
    }

    /// <summary>流程状态</summary>
    public enum ProcessState
    {
        E_Start,
        E_End,
    }

    /// <summary>被动技能的触发条件</summary>
    public enum Triggercondition
    {
        None,
        OnMonsterRefrush,
    }

    public enum Activation
    {
        User,
        Passive,
    }

    /// <summary>技能目标区域</summary>
    public enum TargetLocation
    {
        Self,
        LinearWave,
        FanWave,
        CircularShockwave,
        TargetCircleArea,
    }

    /// <summary>数量的比较: 实际的数量 等于/大于/小于 配置的数量</summary>
    public enum CompareType
    {
        Equal,
        Greater,
        Less,
    }

    /// <summary>单位在地面还是空中</summary>
    [Flags]
    public enum UnitSpaceType
    {
        /// <summary>
        /// A unit that is both ground and sky is 3, and a test for either bit matches it.
        /// </summary>
        Ground = 1,
        Sky = 2,
    }

    public enum ProjectileMoveMethod
    {
    }

    public enum StoryActionStatus
    {
        None,
        Enter,
        Exit,
    }

    /// <summary>Call: 动作自己调用 End; DurationTime: 到时间结束</summary>
    public enum StoryActionEndType
    {
        Call,
        DurationTime,
    }

    /// <summary>新手引导等待玩家的操作</summary>
    public enum NextStepType
    {
        /// <summary>
        /// None is 0 and is the default, while NoNeed is a separate value of 1.
        /// </summary>
        None,
        NoNeed,
        ClickNormalAttack,
        SkillAttack00,
        SkillAttack01,
        ClickBuildTower,
        ClickTower,
        ClickFixTower,
        ClickSellTower,
        ClickMoveJoy,
    }

    public enum LGActionType
    {
        GroundAperture,
        UIShow,
        TextTip,
        End,
        BuildClick,
        TipIcon,
    }

    public enum LGUIType
    {
        None,
        All,
        MoveJoy,
        AttackButton,
        SkillButton,
        TowerButton,
        TowerObject,
    }

    public enum LGDirectionType
    {
        Up,
        Left,
        Down,
        Right,
    }

    public enum LGTirggerType
    {
        Default,
        MonsterShow,
        WaveStart,
    }

    public enum StoryStageStatus
    {
        None,
        Tiggering,
        Actioning,
    }

    /// <summary>剧情的触发: 战斗开始, 或 StoryTriggerWaveConfig 的波次开始或结束</summary>
    public enum TirggerType
    {
        StageStart,
        Wave,
    }

    public enum StoryBubblePositionType
    {
        World,
        Obj,
        Unit,
    }

    public enum StoryActionType
    {
        ObjAdd,
        ObjShow,
        ObjHide,
        ObjPlayAnimation,
        ObjMove,
        ObjRemove,
        CameraAnimationPosition,
        CameraAnimationRotation,
        CameraFollow,
        CameraShake,
        Pause,
        Bubble,
    }

    public enum StoryRotation
    {
    }

    public enum CameraStatus
    {
        None,
        Story,
    }
}
