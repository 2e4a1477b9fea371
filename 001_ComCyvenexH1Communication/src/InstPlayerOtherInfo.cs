/*
 * Combines two long identifiers, a string key, a long time value and a version string into a
 * protobuf-net message with fields 1 to 5, each left out of the output while it holds its default.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerOtherInfo")]
  [global::System.Serializable]
	public class InstPlayerOtherInfo : global::ProtoBuf.IExtensible
	{
		public InstPlayerOtherInfo() {}

		private long _POId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="POId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long POId
    {
			get { return _POId; }
      set { _POId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		/// <summary>
		/// Field 3, tag (3 &lt;&lt; 3) | 2 = 26; a null value is skipped on write and reads back as
		/// the empty initializer.
		/// </summary>
		private string _PlayerLoginKey = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="PlayerLoginKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string PlayerLoginKey
    {
			get { return _PlayerLoginKey; }
      set { _PlayerLoginKey = value; }
    }

		/// <summary>
		/// A long varint; values up to 2^35 - 1 fit in five bytes, and larger ones need more.
		/// </summary>
		private long _LastRequstTime = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="LastRequstTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LastRequstTime
    {
			get { return _LastRequstTime; }
      set { _LastRequstTime = value; }
    }

		/// <summary>
		/// Every string member in these classes is written the same way, so a version text longer
		/// than 127 bytes takes a two-byte length prefix.
		/// </summary>
		private string _Version = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
