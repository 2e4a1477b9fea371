/*
 * Defines a protobuf-net message with eight optional members: five ints, one float and two
 * strings, each a private field behind a get/set property. Its tags, types and formats match
 * ConfigSendNoticeReward member for member, so bytes written by either class deserialize into the
 * other under different property names. CSTIId at tag 2 shares its name and type with tag 1 of
 * ConfigSendThingInfo. Defaults are omitted when writing, and unknown tags are kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSendThingReward")]
  [global::System.Serializable]
  public class ConfigSendThingReward : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendThingReward()
    {
    }

    private int _CSTRId = 0;
    [ProtoMember(1, IsRequired = false, Name = "CSTRId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSTRId
    {
      get { return _CSTRId; }
      set { _CSTRId = value; }
    }

    private int _CSTIId = 0;
    /// <summary>
    /// Tag 2 varint. A zero CSTIId is not written and reads back as zero.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "CSTIId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSTIId
    {
      get { return _CSTIId; }
      set { _CSTIId = value; }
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
    /// A four-byte IEEE float whenever it is nonzero. Decimal fractions are approximated, so
    /// assigning 0.1 stores about 0.100000001, and equality tests on read-back values can fail.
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
    /// Free text at tag 7 with no link to ValNum enforced here.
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
    /// Returns the extension store that protobuf-net uses for undeclared tags, creating it on
    /// request.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
