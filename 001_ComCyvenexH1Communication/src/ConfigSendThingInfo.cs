/*
 * Defines a protobuf-net message with nine optional members: two ints, one bool, one long and five
 * strings, each a private field behind a get/set property. It shares MailTitle, MailContent, IsOk,
 * CreateTime and Version with ConfigSendNoticeInfo, but under different tag numbers. The two
 * messages therefore cannot read each other's bytes field for field. Defaults are omitted on
 * write, and unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
  [ProtoContract(Name = "ConfigSendThingInfo")]
  [global::System.Serializable]
  public class ConfigSendThingInfo : global::ProtoBuf.IExtensible
  {
    private IExtension extensionObject;

    public ConfigSendThingInfo()
    {
    }

    private int _CSTIId = 0;
    [ProtoMember(1, IsRequired = false, Name = "CSTIId", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int CSTIId
    {
      get { return _CSTIId; }
      set { _CSTIId = value; }
    }

    private string _GmInfo = "";
    [ProtoMember(2, IsRequired = false, Name = "GmInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string GmInfo
    {
      get { return _GmInfo; }
      set { _GmInfo = value; }
    }

    private string _MailTitle = "";
    /// <summary>
    /// MailTitle is tag 3 here and tag 4 in ConfigSendNoticeInfo. Code that copies bytes between
    /// the two would misplace it.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = "MailTitle", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string MailTitle
    {
      get { return _MailTitle; }
      set { _MailTitle = value; }
    }

    private string _MailContent = "";
    [ProtoMember(4, IsRequired = false, Name = "MailContent", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string MailContent
    {
      get { return _MailContent; }
      set { _MailContent = value; }
    }

    private bool _IsOk = false;
    /// <summary>
    /// Only true is written, as varint 1. A missing tag 5 leaves IsOk false.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = "IsOk", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(false)]
    public bool IsOk
    {
      get { return _IsOk; }
      set { _IsOk = value; }
    }

    private long _CreateTime = 0L;
    /// <summary>
    /// A long TwosComplement varint with default 0L. A value of 0 is not written.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "CreateTime", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(default(long))]
    public long CreateTime
    {
      get { return _CreateTime; }
      set { _CreateTime = value; }
    }

    private string _PIdList = "";
    /// <summary>
    /// A single string. No parsing or splitting is done here, so any content round-trips as given.
    /// </summary>
    [ProtoMember(7, IsRequired = false, Name = "PIdList", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string PIdList
    {
      get { return _PIdList; }
      set { _PIdList = value; }
    }

    private int _Zone = 0;
    /// <summary>
    /// One int zone at tag 8, where ConfigSendNoticeInfo carries a ZoneList string instead.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = "Zone", DataFormat = DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int Zone
    {
      get { return _Zone; }
      set { _Zone = value; }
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
    /// Exposes the unknown-field store so tags outside 1 to 9 survive a read and write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
