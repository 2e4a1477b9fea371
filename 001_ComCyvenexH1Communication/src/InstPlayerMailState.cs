/*
 * Links three long identifiers with three int state values and a version string in a protobuf-net
 * message, fields 1 to 7. Each member starts at its DefaultValue, so only values that differ from
 * 0 or empty are written, and a reader fills the rest from the initializers.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerMailState")]
  [global::System.Serializable]
	public class InstPlayerMailState : global::ProtoBuf.IExtensible
	{
		public InstPlayerMailState() {}

		/// <summary>
		/// Ids above int.MaxValue fit because the field is a long; 2^31 needs 32 bits, which takes
		/// five varint bytes after the tag.
		/// </summary>
		private long _PMSId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMSId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMSId
    {
			get { return _PMSId; }
      set { _PMSId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private long _PMId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		/// <summary>
		/// The three states are separate ints rather than one bit set, so each can take any value,
		/// and a state of 0 costs no bytes.
		/// </summary>
		private int _GetState = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="GetState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GetState
    {
			get { return _GetState; }
      set { _GetState = value; }
    }

		private int _ReadState = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="ReadState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ReadState
    {
			get { return _ReadState; }
      set { _ReadState = value; }
    }

		/// <summary>
		/// A negative state costs ten bytes plus the tag, because TwosComplement sign-extends ints
		/// to 64 bits.
		/// </summary>
		private int _DelState = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="DelState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int DelState
    {
			get { return _DelState; }
      set { _DelState = value; }
    }

		/// <summary>
		/// Tag (7 &lt;&lt; 3) | 2 = 58; the string is stored as given, with no check on its
		/// content.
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
