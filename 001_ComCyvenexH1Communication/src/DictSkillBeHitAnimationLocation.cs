/*
 * Defines the DictSkillBeHitAnimationLocation message: an int SBALId (field 1) and two strings,
 * SBALName and StaticName (fields 2 and 3). A zero id or an empty string is not written. The
 * reader restores each one from its initializer, so the initializers must match the DefaultValue
 * attributes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSkillBeHitAnimationLocation")]
  public class DictSkillBeHitAnimationLocation : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SBALId = default(int);
    private string _SBALName = "";
    private string _StaticName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SBALId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SBALId
    {
      get { return _SBALId; }
      set { _SBALId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SBALName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string SBALName
    {
      get { return _SBALName; }
      set { _SBALName = value; }
    }

    /// <summary>
    /// StaticName is length-prefixed UTF-8 under key 0x1A ((3 &lt;&lt; 3) | 2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    /// <summary>
    /// Keeps fields that this contract does not list through protobuf-net's IExtensible hook.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
