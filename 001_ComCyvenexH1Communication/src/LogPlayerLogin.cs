/*
 * Defines a protobuf-net message of nine optional fields, mixing varint integers and
 * length-prefixed strings. Every field defaults to zero or "", and a field holding its default is
 * not written. An empty instance therefore serializes to zero bytes.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="LogPlayerLogin")]
  [global::System.Serializable]
	public class LogPlayerLogin : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parameterless constructor is what protobuf-net calls before it reads fields into the
		/// object.
		/// </summary>
		public LogPlayerLogin() {}

		private long _PLId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PLId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PLId
    {
			get { return _PLId; }
      set { _PLId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private long _LoginTime = 0;
    /// <summary>
    /// No unit or epoch is checked here, so any long is accepted. A value of 0 counts as unset and
    /// is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="LoginTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LoginTime
    {
			get { return _LoginTime; }
      set { _LoginTime = value; }
    }

		private string _OSInfo = "";
    /// <summary>
    /// Strings are written as length-prefixed UTF-8. For example, a five-character ASCII value
    /// takes a key byte of 34 ((4 &lt;&lt; 3) | 2), one length byte and five data bytes, seven in
    /// all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="OSInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string OSInfo
    {
			get { return _OSInfo; }
      set { _OSInfo = value; }
    }

		private string _VersionNum = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="VersionNum", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string VersionNum
    {
			get { return _VersionNum; }
      set { _VersionNum = value; }
    }

		private string _DeviceKey = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="DeviceKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DeviceKey
    {
			get { return _DeviceKey; }
      set { _DeviceKey = value; }
    }

		private int _ChannelId = 0;
    /// <summary>
    /// A negative int is also sign-extended on the wire and takes ten bytes, the same as a negative
    /// long.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="ChannelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ChannelId
    {
			get { return _ChannelId; }
      set { _ChannelId = value; }
    }

		private int _PlatformId = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="PlatformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
			get { return _PlatformId; }
      set { _PlatformId = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Keeps unknown-tag fields from incoming data so that a read-then-write round trip preserves
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
