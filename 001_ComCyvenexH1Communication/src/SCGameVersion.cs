/*
 * Carries a reply about the game version as a protobuf-net message. It holds six strings and a
 * list of ConfigGameResourceUpdate entries, mapped to tags 1 to 7. Every string starts as the
 * empty string rather than null, so a reader can use it directly when the field was absent from
 * the message. Tags that this class does not declare are kept in the extension object, so they are
 * written back out when the message is serialized again.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGameVersion")]
  [global::System.Serializable]
	public class SCGameVersion : global::ProtoBuf.IExtensible
	{
		public SCGameVersion() {}

		private string _currentVer = "";
    /// <summary>
    /// IsRequired=false together with DefaultValue("") lets protobuf-net omit this field when it
    /// holds the empty string. An empty value and a missing field therefore read back the same way,
    /// and the same rule applies to the other string fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="currentVer", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string currentVer
    {
			get { return _currentVer; }
      set { _currentVer = value; }
    }

		private string _downloadData = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="downloadData", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string downloadData
    {
			get { return _downloadData; }
      set { _downloadData = value; }
    }

		private string _sqliteUrl = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="sqliteUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string sqliteUrl
    {
			get { return _sqliteUrl; }
      set { _sqliteUrl = value; }
    }

		private string _unzipPwd = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="unzipPwd", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string unzipPwd
    {
			get { return _unzipPwd; }
      set { _unzipPwd = value; }
    }

		/// <summary>
		/// The list is created with the object and has no setter, so it is never null. protobuf-net
		/// appends each tag-5 entry it decodes to this instance, and a message with no entries
		/// leaves the list empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate> _resDownloadUrl = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate>();
    [global::ProtoBuf.ProtoMember(5, Name="resDownloadUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigGameResourceUpdate> resDownloadUrl
    {
      get { return _resDownloadUrl; }
    }

		private string _appUrl = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="appUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string appUrl
    {
			get { return _appUrl; }
      set { _appUrl = value; }
    }

		private string _resXmlUrl = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="resXmlUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string resXmlUrl
    {
			get { return _resXmlUrl; }
      set { _resXmlUrl = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
