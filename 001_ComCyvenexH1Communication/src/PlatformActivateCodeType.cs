/*
 * Carries one activation-code entry as a protobuf-net message with seven optional scalar fields,
 * tags 1 to 7, each held in a backing field behind a plain property. Nothing is checked or derived
 * here: callers set properties before serializing, and protobuf-net fills them through the setters
 * when reading. A value equal to its declared default is skipped on the wire, so a zero or empty
 * field reads back the same as an absent one.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlatformActivateCodeType")]
  [global::System.Serializable]
	public class PlatformActivateCodeType : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create the instance before it fills
		/// the members from the stream.
		/// </summary>
		public PlatformActivateCodeType() {}

		private long _ACTId = 0;
    /// <summary>
    /// TwosComplement makes tag 1 a varint with key byte (1 &lt;&lt; 3) | 0 = 8; a value of 0
    /// matches the DefaultValue and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ACTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long ACTId
    {
			get { return _ACTId; }
      set { _ACTId = value; }
    }

		private int _PlatformId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PlatformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
			get { return _PlatformId; }
      set { _PlatformId = value; }
    }

		private string _CodeName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="CodeName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string CodeName
    {
			get { return _CodeName; }
      set { _CodeName = value; }
    }

		private int _CodeNum = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="CodeNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CodeNum
    {
			get { return _CodeNum; }
      set { _CodeNum = value; }
    }

		private long _StartTime = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="StartTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long StartTime
    {
			get { return _StartTime; }
      set { _StartTime = value; }
    }

		private long _EndTime = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="EndTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long EndTime
    {
			get { return _EndTime; }
      set { _EndTime = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Holds fields read under unknown tags so they are written back on reserialization; it stays
    /// null until protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
