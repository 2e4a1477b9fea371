/*
 * Holds one heroId and goodsNum pair as a protobuf-net message; CSAddExpToHero carries a list of
 * these as its field 2, and unknown fields read from the wire are kept in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="AddExpToHeroItem")]
  [global::System.Serializable]
	public class AddExpToHeroItem : global::ProtoBuf.IExtensible
	{
		public AddExpToHeroItem() {}

		private int _heroId = 0;
    /// <summary>
    /// Field 1 is written as a plain varint only when nonzero, because 0 equals the DefaultValue; a
    /// negative id would take ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
			get { return _heroId; }
      set { _heroId = value; }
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
