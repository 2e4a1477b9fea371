/*
 * Defines a protobuf-net message with eight optional members: six ints and two strings, under tags
 * 1 to 8. Each value is kept in a private field and read or set only through its get/set property.
 * Every initializer matches its DefaultValue, so zero ints and default strings are omitted on
 * write and restored on read. Unknown tags are kept in the extension object so they are not lost
 * on a round trip.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigPlatformZone")]
  [global::System.Serializable]
  public class ConfigPlatformZone : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigPlatformZone()
    {
    }

    private int _PZId = 0;
    /// <summary>
    /// Tag 1 is a varint. Values 0 to 127 take one byte after the tag, and negative values take
    /// ten.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "PZId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PZId
    {
      get { return _PZId; }
      set { _PZId = value; }
    }

    private int _PlatformId = 0;
    [ProtoMember(2, IsRequired = false, Name = "PlatformId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }

    private int _ZoneId = 0;
    [ProtoMember(3, IsRequired = false, Name = "ZoneId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ZoneId
    {
      get { return _ZoneId; }
      set { _ZoneId = value; }
    }

    private string _ZoneName = "";
    [ProtoMember(4, IsRequired = false, Name = "ZoneName", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ZoneName
    {
      get { return _ZoneName; }
      set { _ZoneName = value; }
    }

    private int _ZoneSeq = 0;
    /// <summary>
    /// Nothing here orders zones by ZoneSeq or checks its value. It travels as a varint like the
    /// other ints, and 0 is left off the wire.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = "ZoneSeq", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int ZoneSeq
    {
      get { return _ZoneSeq; }
      set { _ZoneSeq = value; }
    }

    private int _PlatformZoneId = 0;
    [ProtoMember(6, IsRequired = false, Name = "PlatformZoneId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int PlatformZoneId
    {
      get { return _PlatformZoneId; }
      set { _PlatformZoneId = value; }
    }

    private int _IsRuning = 0;
    /// <summary>
    /// Declared as an int rather than a bool, so any int value passes through unchanged. No 0 or 1
    /// limit is applied, and 0 is the omitted default.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = "IsRuning", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int IsRuning
    {
      get { return _IsRuning; }
      set { _IsRuning = value; }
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
    /// Lets protobuf-net fetch, and create when asked, the store for undeclared tags.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
