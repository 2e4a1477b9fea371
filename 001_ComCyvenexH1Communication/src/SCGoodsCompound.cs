/*
 * Holds a reply with one int, flag, under protobuf tag 1. Tags it does not declare are stored in
 * the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGoodsCompound")]
  [global::System.Serializable]
	public class SCGoodsCompound : global::ProtoBuf.IExtensible
	{
		public SCGoodsCompound() {}

		private int _flag = 0;
    /// <summary>
    /// The value is sent as a plain varint and skipped when it equals the default 0. A reader
    /// therefore sees 0 when nothing arrives for this tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="flag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int flag
    {
			get { return _flag; }
      set { _flag = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
