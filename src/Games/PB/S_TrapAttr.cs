/*
 * Declares protobuf-net message contracts with trap and crystal names. Each class only holds data:
 * public properties are mapped to numbered wire fields by ProtoMember attributes, and protobuf-net
 * does all reading and writing. No class here runs logic or shares state with another. Callers set
 * properties before serializing and read them after deserializing. InlayCrystalInfo is declared
 * here, but no other class in this file uses it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Games.PB
{
    /// <summary>
    /// The Name passed to ProtoContract is the message name protobuf-net uses for this type, and it
    /// is spelled the same as the class name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"S_TrapTransformAttr_12138")]
    public class S_TrapTransformAttr_12138 : IExtensible
    {
        private uint _trap_id;
        /// <summary>
        /// Tag 1 is the field number on the wire. IsRequired makes the serializer write trap_id
        /// even when it is 0. TwosComplement writes the uint as a plain varint, so 5 takes one byte
        /// and 300 takes two.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = DataFormat.TwosComplement)]
        public uint trap_id
        {
            get { return _trap_id; }
            set { _trap_id = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, and protobuf-net fills a get-only
        /// collection by adding decoded items to it. Deserializing into an instance that already
        /// has entries therefore appends to them. Without IsPacked, each element is written under
        /// its own tag 2. An empty list writes nothing and decodes as an empty list, not null.
        /// </summary>
        private readonly List<uint> _attr_package_id_list = new List<uint>();
        [ProtoMember(2, Name = @"attr_package_id_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> attr_package_id_list
        {
            get { return _attr_package_id_list; }
        }
        /// <summary>
        /// protobuf-net stores fields it reads but this contract does not declare here, so they are
        /// written out again on a later serialize. The field stays null until GetExtensionObject is
        /// called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"InlayCrystalInfo")]
    public class InlayCrystalInfo : IExtensible
    {
        /// <summary>
        /// Here pos and item_id use tags 1 and 2. C_TrapInlayCrystal_12139 puts the same two values
        /// at tags 2 and 3, after trap_id, so bytes written for one type do not line up with the
        /// other.
        /// </summary>
        private uint _pos;
        [ProtoMember(1, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private uint _item_id;
        [ProtoMember(2, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"C_TrapInlayCrystal_12139")]
    public class C_TrapInlayCrystal_12139 : IExtensible
    {
        /// <summary>
        /// The three fields, tags and types are the same as in S_TrapInlayCrystal_12140, so bytes
        /// written from one class can be read into the other. Only the contract name differs.
        /// </summary>
        private uint _trap_id;
        [ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = DataFormat.TwosComplement)]
        public uint trap_id
        {
            get { return _trap_id; }
            set { _trap_id = value; }
        }
        private uint _pos;
        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private uint _item_id;
        [ProtoMember(3, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"S_TrapInlayCrystal_12140")]
    public class S_TrapInlayCrystal_12140 : IExtensible
    {
        private uint _trap_id;
        [ProtoMember(1, IsRequired = true, Name = @"trap_id", DataFormat = DataFormat.TwosComplement)]
        public uint trap_id
        {
            get { return _trap_id; }
            set { _trap_id = value; }
        }
        private uint _pos;
        [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private uint _item_id;
        [ProtoMember(3, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"C_TrapCompoundCrystal_12141")]
    public class C_TrapCompoundCrystal_12141 : IExtensible
    {
        /// <summary>
        /// This is the only field of the message. Because it is required, an item_id of 0 is still
        /// written rather than left out.
        /// </summary>
        private uint _item_id;
        [ProtoMember(1, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"S_TrapCompoundCrystal_12142")]
    public class S_TrapCompoundCrystal_12142 : IExtensible
    {
        /// <summary>
        /// Required like every scalar in this file, so a result of 0 is written explicitly. It
        /// decodes as 0 either way, and the code here gives no special meaning to any value.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
                
}
