/*
 * Defines the DictSkillClass message: an int SCId (field 1) and strings SCName and StaticName
 * (fields 2 and 3). A zero id or an empty string is omitted when writing. A missing field reads
 * back as 0 or "" from the initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSkillClass")]
  public class DictSkillClass : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SCId = default(int);
    private string _SCName = "";
    private string _StaticName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SCId
    {
      get { return _SCId; }
      set { _SCId = value; }
    }

    /// <summary>
    /// SCName as field 2 has key 0x12, then a byte count and the UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SCName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string SCName
    {
      get { return _SCName; }
      set { _SCName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    /// <summary>
    /// Unknown fields are held through this IExtensible member and written out again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
