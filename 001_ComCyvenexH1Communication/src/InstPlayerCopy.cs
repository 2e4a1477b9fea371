/*
 * Packs four integers, keyed by BcId, into a protobuf-net message with field numbers 1 to 4 and a
 * zero default for each, so only non-zero members reach the wire and renumbering any of them
 * breaks data already encoded.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerCopy")]
  [global::System.Serializable]
	public class InstPlayerCopy : global::ProtoBuf.IExtensible
	{
		public InstPlayerCopy() {}

		private int _BcId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="BcId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BcId
    {
			get { return _BcId; }
      set { _BcId = value; }
    }

		/// <summary>
		/// Varint encoded: a score from 0 to 127 takes one byte after the tag, and 128 to 16383
		/// takes two.
		/// </summary>
		private int _MaxScore = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="MaxScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxScore
    {
			get { return _MaxScore; }
      set { _MaxScore = value; }
    }

		private int _ExitNum = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ExitNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ExitNum
    {
			get { return _ExitNum; }
      set { _ExitNum = value; }
    }

		/// <summary>
		/// As with every member here, a negative value is written as ten bytes, since
		/// TwosComplement treats it as a 64-bit two's-complement number.
		/// </summary>
		private int _BooksConsume = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="BooksConsume", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BooksConsume
    {
			get { return _BooksConsume; }
      set { _BooksConsume = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
