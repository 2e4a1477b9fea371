/*
 * Declares a protobuf-net message carrying two optional integers, copyId and times, under wire
 * tags 1 and 2.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSJumpBattle")]
  [global::System.Serializable]
	public class CSJumpBattle : global::ProtoBuf.IExtensible
	{
		public CSJumpBattle() {}

		private int _copyId = 0;
    /// <summary>
    /// Tag 1; a copyId of 0 equals the default and is left out, so the reader also ends up with 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="copyId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int copyId
    {
			get { return _copyId; }
      set { _copyId = value; }
    }

		private int _times = 0;
    /// <summary>
    /// Tag 2, encoded as a varint; 0 is omitted like copyId, and negative values would cost ten
    /// bytes each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="times", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int times
    {
			get { return _times; }
      set { _times = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
