/*
 * Defines a protobuf-net message with eight optional members: five ints, one float and two
 * strings, under tags 1 to 8. Each member is a private field behind a get/set property. CSNIId at
 * tag 2 has the same name and type as tag 1 of ConfigSendNoticeInfo, though no link between them
 * is made here. Defaults are omitted on write and restored from initializers on read, and unknown
 * tags are preserved through the extension object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSendNoticeReward")]
  [global::System.Serializable]
  public class ConfigSendNoticeReward : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendNoticeReward()
    {
    }

    private int _CSNRId = 0;
    [ProtoMember(1, IsRequired = false, Name = "CSNRId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSNRId
    {
      get { return _CSNRId; }
      set { _CSNRId = value; }
    }

    private int _CSNIId = 0;
    /// <summary>
    /// Tag 2 is an ordinary varint int. A 0 here is left off the wire and reads back as 0.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "CSNIId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSNIId
    {
      get { return _CSNIId; }
      set { _CSNIId = value; }
    }

    private int _ClassId = 0;
    [ProtoMember(3, IsRequired = false, Name = "ClassId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ClassId
    {
      get { return _ClassId; }
      set { _ClassId = value; }
    }

    private int _ObjId = 0;
    [ProtoMember(4, IsRequired = false, Name = "ObjId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private int _PropId = 0;
    [ProtoMember(5, IsRequired = false, Name = "PropId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PropId
    {
      get { return _PropId; }
      set { _PropId = value; }
    }

    private float _ValNum = 0;
    /// <summary>
    /// FixedSize writes the float as exactly four bytes whenever it is nonzero. A float holds whole
    /// numbers exactly only up to 16,777,216, so for example 16,777,217 is stored and read back as
    /// 16,777,216.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "ValNum", DataFormat = DataFormat.FixedSize)]
    [System.ComponentModel.DefaultValue(default(float))]
    public float ValNum
    {
      get { return _ValNum; }
      set { _ValNum = value; }
    }

    private string _ValType = "";
    /// <summary>
    /// A free-form string. Nothing in this class ties its content to ValNum.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = "ValType", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ValType
    {
      get { return _ValType; }
      set { _ValType = value; }
    }

    private string _Version = "";
    [ProtoMember(8, IsRequired = false, Name = "Version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Returns the store for tags outside 1 to 8, creating it only when protobuf-net passes true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
