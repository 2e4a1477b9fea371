/*
 * Message pairing a goodsId with a list of AddExpToHeroItem entries, each giving a heroId and
 * goodsNum; unknown fields survive a read and write through extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAddExpToHero")]
  [global::System.Serializable]
	public class CSAddExpToHero : global::ProtoBuf.IExtensible
	{
		public CSAddExpToHero() {}

		private int _goodsId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="goodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int goodsId
    {
			get { return _goodsId; }
      set { _goodsId = value; }
    }

		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net appends decoded items to this
		/// same instance; each entry goes out as its own length-delimited field 2, and an empty
		/// list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.AddExpToHeroItem> _item = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.AddExpToHeroItem>();
    [global::ProtoBuf.ProtoMember(2, Name="item", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.AddExpToHeroItem> item
    {
      get { return _item; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
