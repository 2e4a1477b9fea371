/*
 * Defines a protobuf-net message contract with twelve optional members: three ints and nine
 * strings. Each member is kept in a private field and exposed only through a plain get/set
 * property. The ProtoMember tags 1 to 12 decide the wire layout, not the property names or their
 * order. Every field initializer equals its DefaultValue attribute, so protobuf-net can leave a
 * member holding that value off the wire and still get the same value back on read, because an
 * absent field keeps its initializer. Tags this class does not declare are kept in the extension
 * object on read and written out again.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigPlatform")]
  [global::System.Serializable]
  public class ConfigPlatform : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Store for fields read from the wire under tags this class does not declare. It stays null
    /// until protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private IExtension extensionObject;

    public ConfigPlatform()
    {
    }

    private int _PlatformId = 0;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. A negative PlatformId therefore takes ten
    /// bytes, and 0 is not written at all because it matches the declared default.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "PlatformId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }

    private int _CSId = 0;
    [ProtoMember(2, IsRequired = false, Name = "CSId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSId
    {
      get { return _CSId; }
      set { _CSId = value; }
    }

    private string _PlatformName = "";
    /// <summary>
    /// A null PlatformName is skipped when writing. After a read it holds the initializer value,
    /// since the field is absent from the data.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "PlatformName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string PlatformName
    {
      get { return _PlatformName; }
      set { _PlatformName = value; }
    }

    private int _ChannelId = 0;
    [ProtoMember(4, IsRequired = false, Name = "ChannelId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ChannelId
    {
      get { return _ChannelId; }
      set { _ChannelId = value; }
    }

    private string _ConfigInfo = "";
    [ProtoMember(5, IsRequired = false, Name = "ConfigInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ConfigInfo
    {
      get { return _ConfigInfo; }
      set { _ConfigInfo = value; }
    }

    private string _BeanId = "";
    [ProtoMember(6, IsRequired = false, Name = "BeanId", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string BeanId
    {
      get { return _BeanId; }
      set { _BeanId = value; }
    }

    private string _StaticName = "";
    [ProtoMember(7, IsRequired = false, Name = "StaticName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    private string _BundleId = "";
    [ProtoMember(8, IsRequired = false, Name = "BundleId", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string BundleId
    {
      get { return _BundleId; }
      set { _BundleId = value; }
    }

    private string _FolderName = "";
    [ProtoMember(9, IsRequired = false, Name = "FolderName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string FolderName
    {
      get { return _FolderName; }
      set { _FolderName = value; }
    }

    private string _SecretKey = "";
    /// <summary>
    /// Written as an ordinary length-prefixed UTF-8 string like the other text members. Peers find
    /// it only by tag 10, so that number must not change.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name = "SecretKey", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string SecretKey
    {
      get { return _SecretKey; }
      set { _SecretKey = value; }
    }

    private string _SecretKeyPWD = "";
    [ProtoMember(11, IsRequired = false, Name = "SecretKeyPWD", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string SecretKeyPWD
    {
      get { return _SecretKeyPWD; }
      set { _SecretKeyPWD = value; }
    }

    private string _Version = "";
    /// <summary>
    /// Tag 12 is the highest number in this contract. A new member needs a number not yet used
    /// here, or it will clash with data already written.
    /// </summary>
    [ProtoMember(12, IsRequired = false, Name = "Version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Explicit IExtensible member that protobuf-net calls to reach the unknown-field store.
    /// Extensible.GetExtensionObject creates the store in extensionObject through the ref argument
    /// only when createIfMissing is true, and otherwise may return null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
