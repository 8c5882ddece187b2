/*
 * Defines three protobuf-net message contracts for ranking-list entries: trap and equipment
 * entries carry an id and a level, and weapon entries add star, grade and awake values. Each class
 * maps its unsigned fields to fixed tag numbers, which the serializer uses when reading and
 * writing the wire format. The classes share no state, and no call order is needed beyond setting
 * the properties before serializing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using ProtoBuf;
using System;

namespace Games.PB
{
  [Serializable, ProtoContract(Name=@"RankingListTrapInfo")]
  public class RankingListTrapInfo : IExtensible
  {

    private uint _id;
    /// <summary>
    /// Tag 1 is written as a varint even when the value is zero, because the field is required. For
    /// example, an id of 300 becomes the key byte 0x08 (tag 1, wire type 0) followed by 0xAC 0x02.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _level;
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Holds fields with unrecognized tags that were read during deserialization. It is created
    /// only when createIfMissing is true, and it lets those fields be written back out unchanged.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"RankingListEquipInfo")]
  public class RankingListEquipInfo : IExtensible
  {

    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _level;
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name=@"RankingListWeaponInfo")]
  public class RankingListWeaponInfo : IExtensible
  {

    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    private uint _level;
    [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    private uint _star;
    /// <summary>
    /// Tags 3 to 5 extend the id and level layout. The tag numbers must stay matched with the
    /// peer's schema, or the values will land in the wrong fields.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"star", DataFormat = DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }

    private uint _grade;
    [ProtoMember(4, IsRequired = true, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
    public uint grade
    {
      get { return _grade; }
      set { _grade = value; }
    }

    private uint _awake;
    [ProtoMember(5, IsRequired = true, Name=@"awake", DataFormat = DataFormat.TwosComplement)]
    public uint awake
    {
      get { return _awake; }
      set { _awake = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#endregion
