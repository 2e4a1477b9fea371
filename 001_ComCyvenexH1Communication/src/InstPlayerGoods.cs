/*
 * Pairs a GoodsId with a count as a protobuf-net message of two optional varint fields; an
 * instance with both at 0 serializes to nothing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerGoods")]
  [global::System.Serializable]
	public class InstPlayerGoods : global::ProtoBuf.IExtensible
	{
		public InstPlayerGoods() {}

		private int _GoodsId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="GoodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsId
    {
			get { return _GoodsId; }
      set { _GoodsId = value; }
    }

		/// <summary>
		/// A count of 0 looks the same on the wire as an absent field, and a negative count takes
		/// ten bytes because of TwosComplement.
		/// </summary>
		private int _GoodsNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="GoodsNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsNum
    {
			get { return _GoodsNum; }
      set { _GoodsNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
