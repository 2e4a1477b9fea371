/*
 * Defines a small protobuf-net message with an int at tag 1 and a string at tag 2, each behind a
 * plain get/set property. Because each initializer matches its DefaultValue, a zero id or a
 * default name is omitted on write and restored on read.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSDKLogin")]
  [global::System.Serializable]
  public class ConfigSDKLogin : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSDKLogin()
    {
    }

    private int _CSId = 0;
    [ProtoMember(1, IsRequired = false, Name = "CSId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSId
    {
      get { return _CSId; }
      set { _CSId = value; }
    }

    private string _SDKLoginName = "";
    [ProtoMember(2, IsRequired = false, Name = "SDKLoginName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string SDKLoginName
    {
      get { return _SDKLoginName; }
      set { _SDKLoginName = value; }
    }

    /// <summary>
    /// Returns the unknown-field store that protobuf-net fills from tags other than 1 and 2.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
