/*
 * Defines the DictSkillRange message: an int SRId (field 1) and strings SRName and StaticName
 * (fields 2 and 3). A zero id or an empty string is omitted when writing. A missing field reads
 * back as 0 or "" from the initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSkillRange")]
  public class DictSkillRange : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SRId = default(int);
    private string _SRName = "";
    private string _StaticName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SRId
    {
      get { return _SRId; }
      set { _SRId = value; }
    }

    /// <summary>
    /// SRName as field 2 has key 0x12, then a byte count and the UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SRName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string SRName
    {
      get { return _SRName; }
      set { _SRName = value; }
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
