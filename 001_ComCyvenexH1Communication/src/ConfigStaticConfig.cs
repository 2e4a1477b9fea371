/*
 * Defines a protobuf-net message with an int at tag 1 and four strings at tags 2 to 5, each a
 * private field behind a get/set property. Name and NameValue are independent strings, and nothing
 * here pairs, parses or checks them. Values equal to their defaults are omitted on write and come
 * back from the initializers on read. Unrecognised tags are preserved through the extension
 * object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigStaticConfig")]
  [global::System.Serializable]
  public class ConfigStaticConfig : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigStaticConfig()
    {
    }

    private int _SCId = 0;
    [ProtoMember(1, IsRequired = false, Name = "SCId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int SCId
    {
      get { return _SCId; }
      set { _SCId = value; }
    }

    private string _Name = "";
    /// <summary>
    /// The Name argument in the attribute only labels the member in protobuf-net's schema. The wire
    /// carries just tag 2, so renaming the property does not affect stored data.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "Name", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private string _NameValue = "";
    /// <summary>
    /// A plain string at tag 3. Its content is never interpreted in this class.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "NameValue", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string NameValue
    {
      get { return _NameValue; }
      set { _NameValue = value; }
    }

    private string _StaticName = "";
    /// <summary>
    /// StaticName is tag 4 in this message. The same name appears under other numbers in
    /// ConfigPlatform and ConfigSourceType.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = "StaticName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string StaticName
    {
      get { return _StaticName; }
      set { _StaticName = value; }
    }

    private string _Version = "";
    [ProtoMember(5, IsRequired = false, Name = "Version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Returns the unknown-field store, creating it in extensionObject only when createIfMissing is
    /// true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
