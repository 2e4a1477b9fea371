/*
 * Defines a protobuf-net message with nine optional members under tags 1 to 9: one int, one bool,
 * one long and six strings. Each member is a private field behind a plain get/set property, and
 * the class does no checks or conversions of its own. The date and list members are carried as raw
 * text. Values equal to their defaults are skipped when writing, and unknown tags are kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSendNoticeInfo")]
  [global::System.Serializable]
  public class ConfigSendNoticeInfo : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendNoticeInfo()
    {
    }

    private int _CSNIId = 0;
    [ProtoMember(1, IsRequired = false, Name = "CSNIId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSNIId
    {
      get { return _CSNIId; }
      set { _CSNIId = value; }
    }

    private string _StartDate = "";
    /// <summary>
    /// StartDate, and EndDate below, are stored as strings. Nothing here parses them or checks that
    /// one comes before the other, so any text round-trips.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "StartDate", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return _StartDate; }
      set { _StartDate = value; }
    }

    private string _EndDate = "";
    [ProtoMember(3, IsRequired = false, Name = "EndDate", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return _EndDate; }
      set { _EndDate = value; }
    }

    private string _MailTitle = "";
    [ProtoMember(4, IsRequired = false, Name = "MailTitle", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string MailTitle
    {
      get { return _MailTitle; }
      set { _MailTitle = value; }
    }

    private string _MailContent = "";
    [ProtoMember(5, IsRequired = false, Name = "MailContent", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string MailContent
    {
      get { return _MailContent; }
      set { _MailContent = value; }
    }

    private bool _IsOk = false;
    /// <summary>
    /// A bool with DataFormat.Default is written as a varint, 0 or 1. Since false is the default,
    /// only true actually appears on the wire.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "IsOk", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(false)]
    public bool IsOk
    {
      get { return _IsOk; }
      set { _IsOk = value; }
    }

    private long _CreateTime = 0L;
    /// <summary>
    /// default(long) is 0L, which matches the initializer and keeps round trips consistent. The
    /// value is a TwosComplement varint, so a negative CreateTime takes ten bytes.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = "CreateTime", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(long))]
    public long CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    private string _ZoneList = "";
    /// <summary>
    /// One string at tag 8. Any splitting into separate zones happens outside this class.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = "ZoneList", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string ZoneList
    {
      get { return _ZoneList; }
      set { _ZoneList = value; }
    }

    private string _Version = "";
    [ProtoMember(9, IsRequired = false, Name = "Version", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Gives protobuf-net access to tags outside 1 to 9 that were read into extensionObject.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
