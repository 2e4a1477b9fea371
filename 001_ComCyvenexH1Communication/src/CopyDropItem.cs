/*
 * Holds two optional ints, goodsId at tag 1 and goodsNum at tag 2, as the CopyDropItem
 * protobuf-net contract with extension support.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CopyDropItem")]
  [global::System.Serializable]
	public class CopyDropItem : global::ProtoBuf.IExtensible
	{
		public CopyDropItem() {}

		/// <summary>
		/// Both ints start at 0, equal to their DefaultValue, so a zero is not serialized and an
		/// absent tag deserializes as 0; negative values are encoded as ten-byte varints.
		/// </summary>
		private int _goodsId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="goodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsId
    {
			get { return _goodsId; }
      set { _goodsId = value; }
    }

		private int _goodsNum = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="goodsNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsNum
    {
			get { return _goodsNum; }
      set { _goodsNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
