/*
 * Holds one mailbox entry as a protobuf-net message: a long id, two text fields and three numeric
 * values in fields 1 to 6, each skipped on output while it equals its default.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerMailbox")]
  [global::System.Serializable]
	public class InstPlayerMailbox : global::ProtoBuf.IExtensible
	{
		public InstPlayerMailbox() {}

		private long _PMId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		/// <summary>
		/// Length-prefixed UTF-8; a title of 200 bytes needs a two-byte length prefix because 200
		/// exceeds 127.
		/// </summary>
		private string _Title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="Title", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Title
    {
			get { return _Title; }
      set { _Title = value; }
    }

		private string _Content = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Content", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Content
    {
			get { return _Content; }
      set { _Content = value; }
    }

		/// <summary>
		/// These last members use default(int) and default(long) initializers, which equal the 0 in
		/// their DefaultValue attributes, so skipped values read back unchanged.
		/// </summary>
		private int _ReadState = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ReadState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ReadState
    {
			get { return _ReadState; }
      set { _ReadState = value; }
    }

		/// <summary>
		/// Stored as a raw long with no unit applied here; a value around 10^12 takes six varint
		/// bytes.
		/// </summary>
		private long _SendTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="SendTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long SendTime
    {
			get { return _SendTime; }
      set { _SendTime = value; }
    }

		/// <summary>
		/// A type of 0 is never sent, so the reader sees 0 whether or not the sender set it.
		/// </summary>
		private int _MailType = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="MailType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MailType
    {
			get { return _MailType; }
      set { _MailType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
