/*
 * Defines a protobuf-net message with an int at tag 1 and three strings at tags 2 to 4, each
 * behind a plain get/set property. The address and URL values are carried as raw text without any
 * format check, so whatever is set round-trips unchanged. Default values are omitted on write, and
 * unknown tags are preserved.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigServer")]
  [global::System.Serializable]
  public class ConfigServer : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigServer()
    {
    }

    private int _SId = 0;
    [ProtoMember(1, IsRequired = false, Name = "SId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int SId
    {
      get { return _SId; }
      set { _SId = value; }
    }

    private string _Ip = "";
    /// <summary>
    /// No address parsing or validation happens here. Any string, including one that is not an
    /// address, is written under tag 2.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "Ip", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Ip
    {
      get { return _Ip; }
      set { _Ip = value; }
    }

    private string _TomcatUrl = "";
    [ProtoMember(3, IsRequired = false, Name = "TomcatUrl", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string TomcatUrl
    {
      get { return _TomcatUrl; }
      set { _TomcatUrl = value; }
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
    /// Hands protobuf-net the store for unknown tags, created only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
