/*
 * Describes one shop entry as a protobuf-net message keyed by SIId. It holds the owning PId, the
 * SId, a goods id and count, a sold marker and a price. Each property simply stores into its
 * backing field. Serialization walks tags 1 through 8 and skips any field still equal to its
 * DefaultValue, so zero counts and prices are not sent and read back as zero.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstShopItem")]
  [global::System.Serializable]
	public class InstShopItem : global::ProtoBuf.IExtensible
	{
		public InstShopItem() {}

		private long _SIId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="SIId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long SIId
    {
			get { return _SIId; }
      set { _SIId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _SId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="SId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SId
    {
			get { return _SId; }
      set { _SId = value; }
    }

		private int _GoodsId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="GoodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsId
    {
			get { return _GoodsId; }
      set { _GoodsId = value; }
    }

		private int _GoodsNum = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="GoodsNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsNum
    {
			get { return _GoodsNum; }
      set { _GoodsNum = value; }
    }

		/// <summary>
		/// IsSelled is an int rather than a bool, so any integer the sender sets arrives unchanged.
		/// Nothing here limits it to 0 or 1.
		/// </summary>
		private int _IsSelled = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="IsSelled", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int IsSelled
    {
			get { return _IsSelled; }
      set { _IsSelled = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

		/// <summary>
		/// ItemPrice sits at tag 8, after Version. New members need tags above 8 so that older
		/// payloads stay readable. A price of 1000 encodes as key 0x40 followed by 0xE8 0x07.
		/// </summary>
		private int _ItemPrice = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="ItemPrice", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ItemPrice
    {
			get { return _ItemPrice; }
      set { _ItemPrice = value; }
    }

    /// <summary>
    /// Tags this class does not declare are kept here and re-emitted when the object is serialized
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
