/*
 * Holds one DictSearchCost record of five int values, numbered 1 to 5, that protobuf-net reads and
 * writes. Each property only wraps its private field, so any int, including a negative one, is
 * stored and sent unchanged. A value equal to its DefaultValue of 0 is left out when writing. A
 * reader that finds a field missing keeps the 0 set by the initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSearchCost")]
  public class DictSearchCost : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net meets a field this contract does not list, or until an
    /// extension is asked for with createIfMissing true. Unknown fields kept here are written back
    /// out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _SCId = default(int);
    private int _STimes = default(int);
    private int _CostClassId = default(int);
    private int _CostPropId = default(int);
    private int _CostNum = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint: key byte 0x08 for field 1, then 1 byte for 0 to 127, 2
    /// bytes for 300 (0xAC 0x02), and 10 bytes for any negative value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SCId
    {
      get { return _SCId; }
      set { _SCId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"STimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int STimes
    {
      get { return _STimes; }
      set { _STimes = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CostClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int CostClassId
    {
      get { return _CostClassId; }
      set { _CostClassId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CostPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int CostPropId
    {
      get { return _CostPropId; }
      set { _CostPropId = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CostNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int CostNum
    {
      get { return _CostNum; }
      set { _CostNum = value; }
    }


    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference, which is how protobuf-net calls it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
