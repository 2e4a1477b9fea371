/*
 * Message holding one int, copyId, as protobuf field 1, with extensionObject keeping unrecognised
 * fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSBeginBattle")]
  [global::System.Serializable]
	public class CSBeginBattle : global::ProtoBuf.IExtensible
	{
		public CSBeginBattle() {}

		private int _copyId = 0;
    /// <summary>
    /// copyId = 12 encodes as the two bytes 0x08 0x0C; 0 is omitted because it equals the
    /// DefaultValue, and a reader then keeps the initial 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="copyId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int copyId
    {
			get { return _copyId; }
      set { _copyId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
