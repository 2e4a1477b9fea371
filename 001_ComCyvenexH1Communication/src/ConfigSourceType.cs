/*
 * Defines a protobuf-net message with an int at tag 1 and three strings at tags 2 to 4, each
 * behind a plain get/set property. StaticName is at tag 3 here, while ConfigPlatform and
 * ConfigStaticConfig declare the same name at tags 7 and 4. Each message reads it only by its own
 * number. Defaults are skipped on write, and unknown tags are kept.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSourceType")]
  [global::System.Serializable]
  public class ConfigSourceType : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSourceType()
    {
    }

    private int _StId = 0;
    /// <summary>
    /// A varint int. Zero is the omitted default and is restored from the initializer.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "StId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int StId
    {
      get { return _StId; }
      set { _StId = value; }
    }

    private string _StName = "";
    [ProtoMember(2, IsRequired = false, Name = "StName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string StName
    {
      get { return _StName; }
      set { _StName = value; }
    }

    private string _StaticName = "";
    [ProtoMember(3, IsRequired = false, Name = "StaticName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    private string _Version = "";
    [ProtoMember(4, IsRequired = false, Name = "Version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Gives protobuf-net the unknown-field store held in extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
