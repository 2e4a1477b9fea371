/*
 * Defines the DictSignInReward message of eleven fields: a long SRId, eight ints, a float ValNum
 * and a string ValType. Each property only wraps its private field, so nothing limits Month,
 * DayNum or any other value to a range. Zero numbers and an empty ValType are not written, and the
 * reader fills them from the initializers. Values cannot be told apart from absent fields. Unknown
 * incoming fields are kept in extensionObject and written back on the next serialize.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSignInReward")]
  public class DictSignInReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// SRId is a long varint and may hold values past int range; its key byte is 0x08.
    /// </summary>
    private long _SRId = default(long);
    private int _Year = default(int);
    private int _Month = default(int);
    private int _ClassId = default(int);
    private int _ObjId = default(int);
    private int _PropId = default(int);
    private float _ValNum = default(float);
    private string _ValType = "";
    private int _VLId = default(int);
    private int _MultipleNum = default(int);
    private int _DayNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long SRId
    {
      get { return _SRId; }
      set { _SRId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Year
    {
      get { return _Year; }
      set { _Year = value; }
    }

    /// <summary>
    /// Month as field 3 uses key 0x18; a value of 12 follows as the single byte 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Month
    {
      get { return _Month; }
      set { _Month = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    /// <summary>
    /// FixedSize on a float uses wire type 5. The key is 0x3D ((7 &lt;&lt; 3) | 5), and the value
    /// is always 4 little-endian bytes, whatever its magnitude; 0.0f is omitted as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [DefaultValue(default(float))]
    public float ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    /// <summary>
    /// ValType is a length-prefixed UTF-8 string under key 0x42. Its "" initializer must stay equal
    /// to DefaultValue("") so that an omitted value reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }

    /// <summary>
    /// MultipleNum is a plain int; a value of 0 is not sent, and nothing here treats 0 as different
    /// from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MultipleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int MultipleNum
    {
      get { return _MultipleNum; }
      set { _MultipleNum = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DayNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int DayNum
    {
      get { return _DayNum; }
      set { _DayNum = value; }
    }

    /// <summary>
    /// Unknown fields are stored through this explicit IExtensible member, which protobuf-net calls
    /// with createIfMissing true only when it needs to add data.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
