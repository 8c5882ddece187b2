/*
 * Defines protobuf-net data contracts: integer 2D and 3D vectors, per-legion room state, start and
 * over messages, legion group and legion creation records, a legion matrix and a legion energy
 * message. Each class only stores values that the serializer maps to numbered fields. Nothing here
 * checks ranges or links one message to another, so rules such as which legionId values are valid
 * belong to the callers. Two contracts declare no fields and serialize to an empty body. Every int
 * field uses TwosComplement, so each negative value takes ten bytes on the wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Games.PB
{
    /// <summary>
    /// The coordinates are whole ints, so a caller with fractional positions has to convert them
    /// before storing. With TwosComplement, x = 1 encodes in one byte and x = -1 in ten.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WarProtoVector2")]
    public class WarProtoVector2 : IExtensible
    {
        private int _x;
        [ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        private int _y;
        [ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Tags 1 and 2 are laid out the same as in WarProtoVector2, with z added as tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WarProtoVector3")]
    public class WarProtoVector3 : IExtensible
    {
        private int _x;
        [ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        private int _y;
        [ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        private int _z;
        [ProtoMember(3, IsRequired = true, Name = @"z", DataFormat = DataFormat.TwosComplement)]
        public int z
        {
            get { return _z; }
            set { _z = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One record carries one legion's values: legionId identifies it, while state and loadProgress
    /// are plain ints with no range enforced here. Callers that report progress have to agree on
    /// the scale themselves.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WarSyncRoomState")]
    public class WarSyncRoomState : IExtensible
    {
        private int _legionId;
        [ProtoMember(1, IsRequired = true, Name = @"legionId", DataFormat = DataFormat.TwosComplement)]
        public int legionId
        {
            get { return _legionId; }
            set { _legionId = value; }
        }
        private int _state;
        [ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _loadProgress;
        [ProtoMember(3, IsRequired = true, Name = @"loadProgress", DataFormat = DataFormat.TwosComplement)]
        public int loadProgress
        {
            get { return _loadProgress; }
            set { _loadProgress = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// With no members, this serializes to zero bytes. The message type itself is all the content
    /// it carries, and the extension object is the only place extra fields could be kept.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WarSyncStart")]
    public class WarSyncStart : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"WarSyncOver")]
    public class WarSyncOver : IExtensible
    {
        /// <summary>
        /// These are uint fields, so they cannot hold negatives. Small values stay short on the
        /// wire: a star of 3 is written as a single byte after its tag.
        /// </summary>
        private uint _overType;
        [ProtoMember(1, IsRequired = true, Name = @"overType", DataFormat = DataFormat.TwosComplement)]
        public uint overType
        {
            get { return _overType; }
            set { _overType = value; }
        }
        private uint _star;
        [ProtoMember(2, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"WarSyncCreateLegionGroup")]
    public class WarSyncCreateLegionGroup : IExtensible
    {
        /// <summary>
        /// This is the group's only data. WarSyncCreateLegion repeats legionGroupId as its own tag
        /// 1, so a legion record names its group by the same id value.
        /// </summary>
        private int _legionGroupId;
        [ProtoMember(1, IsRequired = true, Name = @"legionGroupId", DataFormat = DataFormat.TwosComplement)]
        public int legionGroupId
        {
            get { return _legionGroupId; }
            set { _legionGroupId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"WarSyncCreateLegion")]
    public class WarSyncCreateLegion : IExtensible
    {
        private int _legionGroupId;
        [ProtoMember(1, IsRequired = true, Name = @"legionGroupId", DataFormat = DataFormat.TwosComplement)]
        public int legionGroupId
        {
            get { return _legionGroupId; }
            set { _legionGroupId = value; }
        }
        private int _legionId;
        [ProtoMember(2, IsRequired = true, Name = @"legionId", DataFormat = DataFormat.TwosComplement)]
        public int legionId
        {
            get { return _legionId; }
            set { _legionId = value; }
        }
        private int _legionType;
        [ProtoMember(3, IsRequired = true, Name = @"legionType", DataFormat = DataFormat.TwosComplement)]
        public int legionType
        {
            get { return _legionType; }
            set { _legionType = value; }
        }
        private int _neutralBuildChangeType;
        [ProtoMember(4, IsRequired = true, Name = @"neutralBuildChangeType", DataFormat = DataFormat.TwosComplement)]
        public int neutralBuildChangeType
        {
            get { return _neutralBuildChangeType; }
            set { _neutralBuildChangeType = value; }
        }
        /// <summary>
        /// With DataFormat.Default, the bool is written as a varint of 0 or 1, and IsRequired means
        /// false is written too. No code ties robotId to isRobot, so both fields are written
        /// whichever is meaningful.
        /// </summary>
        private bool _isRobot;
        [ProtoMember(5, IsRequired = true, Name = @"isRobot", DataFormat = DataFormat.Default)]
        public bool isRobot
        {
            get { return _isRobot; }
            set { _isRobot = value; }
        }
        private int _robotId;
        [ProtoMember(6, IsRequired = true, Name = @"robotId", DataFormat = DataFormat.TwosComplement)]
        public int robotId
        {
            get { return _robotId; }
            set { _robotId = value; }
        }
        private int _roleId;
        [ProtoMember(7, IsRequired = true, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// The only string field in these contracts. It is null until assigned, and protobuf-net
        /// writes strings as length-prefixed UTF-8.
        /// </summary>
        private string _roleName;
        [ProtoMember(8, IsRequired = true, Name = @"roleName", DataFormat = DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"WarSyncLegionMatrix")]
    public class WarSyncLegionMatrix : IExtensible
    {
        /// <summary>
        /// legionIdList and matrix are separate repeated fields. Nothing here checks that their
        /// lengths agree, so any pairing between ids and matrix entries is kept by whoever fills
        /// them. Each list is get-only and is filled by adding items during deserialization.
        /// </summary>
        private readonly List<int> _legionIdList = new List<int>();
        [ProtoMember(1, Name = @"legionIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> legionIdList
        {
            get { return _legionIdList; }
        }
        
        /// <summary>
        /// Without IsPacked, each int in matrix is written under its own tag 2. A list of n
        /// non-negative values under 128 therefore takes 2n bytes, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<int> _matrix = new List<int>();
        [ProtoMember(2, Name = @"matrix", DataFormat = DataFormat.TwosComplement)]
        public List<int> matrix
        {
            get { return _matrix; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like WarSyncStart, this declares no fields, so its body is empty on the wire. Any fields a
    /// sender adds end up only in the extension object below.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WarSyncLegionEnergy")]
    public class WarSyncLegionEnergy : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
