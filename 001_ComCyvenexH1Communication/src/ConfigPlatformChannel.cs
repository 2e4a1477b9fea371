/*
 * Defines a protobuf-net message with five optional members: three ints and two strings. Each sits
 * in a private field behind a get/set property and is written under its tag, 1 to 5. PlatformId is
 * at tag 2 here but at tag 1 in ConfigPlatform, so the names match while the wire positions
 * differ. Members equal to their defaults are left out when writing. Unrecognised tags survive a
 * read and write through the extension object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigPlatformChannel")]
  [global::System.Serializable]
  public class ConfigPlatformChannel : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigPlatformChannel()
    {
    }

    private int _PCId = 0;
    [ProtoMember(1, IsRequired = false, Name = "PCId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PCId
    {
      get { return _PCId; }
      set { _PCId = value; }
    }

    private int _PlatformId = 0;
    [ProtoMember(2, IsRequired = false, Name = "PlatformId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }

    private string _ChannelName = "";
    [ProtoMember(3, IsRequired = false, Name = "ChannelName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ChannelName
    {
      get { return _ChannelName; }
      set { _ChannelName = value; }
    }

    private int _ChannelPlatId = 0;
    /// <summary>
    /// Readers find this member by tag 4 only. Renaming ChannelPlatId keeps old data readable, but
    /// renumbering it does not.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = "ChannelPlatId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ChannelPlatId
    {
      get { return _ChannelPlatId; }
      set { _ChannelPlatId = value; }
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
    /// Hands protobuf-net the lazily created unknown-field store held in extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
