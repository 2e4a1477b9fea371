/*
 * Packs two long identifiers, two ints, two long time values and a version string into a
 * protobuf-net message with field numbers 1 to 7. All members start at their DefaultValue and are
 * omitted while unchanged, so a freshly built instance encodes to zero bytes.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerMineral")]
  [global::System.Serializable]
	public class InstPlayerMineral : global::ProtoBuf.IExtensible
	{
		public InstPlayerMineral() {}

		private long _PMId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _MId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="MId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MId
    {
			get { return _MId; }
      set { _MId = value; }
    }

		/// <summary>
		/// State is an int varint; values from 1 to 127 fit in one byte after the tag, and 0 itself
		/// is never written.
		/// </summary>
		private int _MState = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="MState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MState
    {
			get { return _MState; }
      set { _MState = value; }
    }

		/// <summary>
		/// Both time fields are plain longs with no conversion here; a 0 means the field was either
		/// not sent or set to 0, and the reader cannot tell which.
		/// </summary>
		private long _OwnTime = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="OwnTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long OwnTime
    {
			get { return _OwnTime; }
      set { _OwnTime = value; }
    }

		private long _FirstDefendTime = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="FirstDefendTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long FirstDefendTime
    {
			get { return _FirstDefendTime; }
      set { _FirstDefendTime = value; }
    }

		/// <summary>
		/// Tag (7 &lt;&lt; 3) | 2 = 58, then a varint length and the UTF-8 bytes, so a
		/// four-character ASCII string costs six bytes.
		/// </summary>
		private string _Version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
