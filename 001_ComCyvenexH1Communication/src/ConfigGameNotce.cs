/*
 * Describes a game notice as an eleven-field protobuf message: the GNId, the ChanelId and ZoneId
 * it carries, a url path, an open flag, a long CreateTime, text fields for title, date, content
 * and GiveTime, and a version string. Every field is optional, and protobuf-net leaves out any
 * field that still holds its default of 0, false or the empty string, so a freshly constructed
 * notice serializes to zero bytes. The class only stores values and checks none of them.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigGameNotce")]
  [global::System.Serializable]
	public class ConfigGameNotce : global::ProtoBuf.IExtensible
	{
		public ConfigGameNotce() {}

		private int _GNId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="GNId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GNId
    {
			get { return _GNId; }
      set { _GNId = value; }
    }

		/// <summary>
		/// ChanelId is used as it stands. Only the number 2 goes on the wire, so renaming the
		/// property would not change the encoded bytes.
		/// </summary>
		private int _ChanelId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ChanelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ChanelId
    {
			get { return _ChanelId; }
      set { _ChanelId = value; }
    }

		private int _ZoneId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ZoneId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ZoneId
    {
			get { return _ZoneId; }
      set { _ZoneId = value; }
    }

		private string _UrlPath = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="UrlPath", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UrlPath
    {
			get { return _UrlPath; }
      set { _UrlPath = value; }
    }

		private bool _IsOpen = false;
    /// <summary>
    /// A bool goes on the wire as a varint 1. false equals the DefaultValue and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="IsOpen", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsOpen
    {
			get { return _IsOpen; }
      set { _IsOpen = value; }
    }

		private long _CreateTime = 0L;
    /// <summary>
    /// CreateTime is a 64-bit varint. A negative value takes the full 10 bytes, because
    /// TwosComplement does not zigzag-encode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="CreateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long CreateTime
    {
			get { return _CreateTime; }
      set { _CreateTime = value; }
    }

		private string _Title = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Title", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Title
    {
			get { return _Title; }
      set { _Title = value; }
    }

		/// <summary>
		/// NoticeDate and GiveTime are plain strings, unlike the numeric CreateTime, so no date
		/// format is parsed or checked here.
		/// </summary>
		private string _NoticeDate = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="NoticeDate", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string NoticeDate
    {
			get { return _NoticeDate; }
      set { _NoticeDate = value; }
    }

		private string _NoticeContent = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="NoticeContent", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string NoticeContent
    {
			get { return _NoticeContent; }
      set { _NoticeContent = value; }
    }

		private string _GiveTime = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="GiveTime", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string GiveTime
    {
			get { return _GiveTime; }
      set { _GiveTime = value; }
    }

		private string _Version = "";
    /// <summary>
    /// Field 11 still fits a one-byte tag: (11 &lt;&lt; 3) | 2 = 90. Only field numbers from 16 up
    /// need two tag bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
