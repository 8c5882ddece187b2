/*
 * Declares protobuf-net enum contracts whose members go over the wire as their integer values, so
 * every peer must agree on each number. Each ProtoEnum attribute repeats its member's name and
 * value, which keeps the schema name and the wire value tied to the C# member. ProtoContract gives
 * the schema name of each enum. Changing a Name alters only the schema text, while changing a
 * Value changes what readers decode.
 */
using System;
namespace Games.PB
{
    #region Enum

    /// <summary>
    /// No enum in this contract set has a member at 0, so default(EmailType) is an unnamed value
    /// until a field is set to System or Gifts.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EmailType")]
    public enum EmailType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"System", Value = 1)]
        System = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Gifts", Value = 2)]
        Gifts = 2
    }

    /// <summary>
    /// The wire carries only 1 or 2 here; a new member needs a number not yet used, so readers of
    /// existing data keep decoding 1 and 2 as before.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ItemFromType")]
    public enum ItemFromType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ItemFromType_Normal", Value = 1)]
        ItemFromType_Normal = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ItemFromType_Email", Value = 2)]
        ItemFromType_Email = 2
    }

    /// <summary>
    /// Values sit in numbered bands with gaps (1–3, 11–18, 21–23, 30–34, 41–47, 61, 71–73, 81–82),
    /// so a member can be added inside a band without renumbering existing ones.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WarSyncActionType")]
    public enum WarSyncActionType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"RoomState", Value = 1)]
        RoomState = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Start", Value = 2)]
        Start = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Over", Value = 3)]
        Over = 3,
        /// <summary>
        /// Values 11 through 18 are consecutive; renumbering any of them would make a peer read a
        /// different action from the same integer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CreateLegionGroup", Value = 11)]
        CreateLegionGroup = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"CreateLegion", Value = 12)]
        CreateLegion = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"LegionMatrix", Value = 13)]
        LegionMatrix = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"GenerageMapInfo", Value = 14)]
        GenerageMapInfo = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"CreateHeroUnit", Value = 15)]
        CreateHeroUnit = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"CreateMainbaseUnit", Value = 16)]
        CreateMainbaseUnit = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"CreateSoliderUnit", Value = 17)]
        CreateSoliderUnit = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"CreateTowerUnit", Value = 18)]
        CreateTowerUnit = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"SoliderWaveReady", Value = 21)]
        SoliderWaveReady = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"SoliderWaveSkip", Value = 22)]
        SoliderWaveSkip = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"SoliderWaveStart", Value = 23)]
        SoliderWaveStart = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"ClientSendUnitDeath", Value = 30)]
        ClientSendUnitDeath = 30,
        [global::ProtoBuf.ProtoEnum(Name = @"SetUnitIsLive", Value = 31)]
        SetUnitIsLive = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"RemoveUnit", Value = 32)]
        RemoveUnit = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"OccupyUnit", Value = 33)]
        OccupyUnit = 33,
        [global::ProtoBuf.ProtoEnum(Name = @"SetLegionEnergy", Value = 34)]
        SetLegionEnergy = 34,
        /// <summary>
        /// Begin and End pairs take neighbouring values, for example BeginOccupyUnit 41 and
        /// EndOccupyUnit 42, and BeginRebuildUnit 43 and EndRebuildUnit 44.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BeginOccupyUnit", Value = 41)]
        BeginOccupyUnit = 41,
        [global::ProtoBuf.ProtoEnum(Name = @"EndOccupyUnit", Value = 42)]
        EndOccupyUnit = 42,
        [global::ProtoBuf.ProtoEnum(Name = @"BeginRebuildUnit", Value = 43)]
        BeginRebuildUnit = 43,
        [global::ProtoBuf.ProtoEnum(Name = @"EndRebuildUnit", Value = 44)]
        EndRebuildUnit = 44,
        [global::ProtoBuf.ProtoEnum(Name = @"BeginEmployUnit", Value = 45)]
        BeginEmployUnit = 45,
        [global::ProtoBuf.ProtoEnum(Name = @"EndEmployUnit", Value = 46)]
        EndEmployUnit = 46,
        [global::ProtoBuf.ProtoEnum(Name = @"RecoveryUnit", Value = 47)]
        RecoveryUnit = 47,
        [global::ProtoBuf.ProtoEnum(Name = @"TowerAttack", Value = 61)]
        TowerAttack = 61,
        [global::ProtoBuf.ProtoEnum(Name = @"UnitSolider", Value = 71)]
        UnitSolider = 71,
        [global::ProtoBuf.ProtoEnum(Name = @"UnitHero", Value = 72)]
        UnitHero = 72,
        [global::ProtoBuf.ProtoEnum(Name = @"UnitProp", Value = 73)]
        UnitProp = 73,
        [global::ProtoBuf.ProtoEnum(Name = @"SurrenderBattlot", Value = 81)]
        SurrenderBattlot = 81,
        [global::ProtoBuf.ProtoEnum(Name = @"SurrenderInfo", Value = 82)]
        SurrenderInfo = 82
    }

    /// <summary>
    /// None is 1 rather than 0, so an unassigned field holding 0 and an explicit None are different
    /// numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WarSyncSurrenderSelectType")]
    public enum WarSyncSurrenderSelectType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 1)]
        None = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Yes", Value = 2)]
        Yes = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"No", Value = 3)]
        No = 3
    }

    /// <summary>
    /// Only 1 through 7 are named; for example Move2 travels as 2 and JoyMove as 7.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WarUnitActionType")]
    public enum WarUnitActionType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Idea", Value = 1)]
        Idea = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Move2", Value = 2)]
        Move2 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Atk", Value = 3)]
        Atk = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"Death", Value = 4)]
        Death = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Destroy", Value = 5)]
        Destroy = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"Joy", Value = 6)]
        Joy = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"JoyMove", Value = 7)]
        JoyMove = 7
    }

    #endregion


}
