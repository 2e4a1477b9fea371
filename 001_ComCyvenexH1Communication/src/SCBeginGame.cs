/*
 * Bundles a large snapshot into one message: a server time, nested InstPlayer, InstPlayerEconomy,
 * UnionInfo and InstPlayerUserGuide records, a dozen repeated lists of Inst, Dict and ReChargeList
 * entries, two strings and one int. Fields are matched on the wire by tags 1 to 20, not by name.
 * Scalars and strings equal to their DefaultValue are skipped on write, nested records left null
 * are skipped, and empty lists write nothing, so a receiver must treat every absent field as its
 * default. Lists are readonly and filled in place during deserialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBeginGame")]
  [global::System.Serializable]
	public class SCBeginGame : global::ProtoBuf.IExtensible
	{
		public SCBeginGame() {}

		/// <summary>
		/// Read as a signed varint long; the code fixes neither its unit nor its epoch, so both
		/// sides must agree on them. Zero cannot be told apart from absent.
		/// </summary>
		private long _serverTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="serverTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long serverTime
    {
			get { return _serverTime; }
      set { _serverTime = value; }
    }

		/// <summary>
		/// Stays null when tag 2 is missing from the payload, so consumers must null-check it
		/// before use; leaving it null also keeps it out of the written bytes.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayer _playerBaseInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="playerBaseInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayer playerBaseInfo
    {
			get { return _playerBaseInfo; }
      set { _playerBaseInfo = value; }
    }

		/// <summary>
		/// Follows the same null rule as playerBaseInfo: a missing tag 3 leaves it null rather than
		/// an empty InstPlayerEconomy.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerEconomy _playerEconomy = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="playerEconomy", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy
    {
			get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }

		/// <summary>
		/// Every repeated list here follows one pattern: readonly field, getter only, one wire
		/// entry per element under its tag. Deserializing into an existing object appends, so
		/// merging two payloads concatenates the lists instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerCopy> _playerCopys = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerCopy>();
    [global::ProtoBuf.ProtoMember(4, Name="playerCopys", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerCopy> playerCopys
    {
      get { return _playerCopys; }
    }

		/// <summary>
		/// Elements keep the order in which they were received, and duplicates are kept too, since
		/// nothing here checks for them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerGoods> _playerGoods = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerGoods>();
    [global::ProtoBuf.ProtoMember(5, Name="playerGoods", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerGoods> playerGoods
    {
      get { return _playerGoods; }
    }

		/// <summary>
		/// Heroes at tag 6 arrive as a flat list, apart from the skill and equipment lists at tags
		/// 7 and 8; this class does not pair them up.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> _playerHeros = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
    [global::ProtoBuf.ProtoMember(6, Name="playerHeros", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> playerHeros
    {
      get { return _playerHeros; }
    }

		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(7, Name="heroSkills", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills
    {
      get { return _heroSkills; }
    }

		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip> _heroEquip = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip>();
    [global::ProtoBuf.ProtoMember(8, Name="heroEquip", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip> heroEquip
    {
      get { return _heroEquip; }
    }

		/// <summary>
		/// Mailbox entries at tag 9 and accessory entries at tag 10 are independent lists; nothing
		/// in this class ties an accessory to its mailbox.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> _playerMailboxs = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox>();
    [global::ProtoBuf.ProtoMember(9, Name="playerMailboxs", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> playerMailboxs
    {
      get { return _playerMailboxs; }
    }

		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> _playerMailAccessorys = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>();
    [global::ProtoBuf.ProtoMember(10, Name="playerMailAccessorys", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> playerMailAccessorys
    {
      get { return _playerMailAccessorys; }
    }

		/// <summary>
		/// Optional string at tag 11 whose content is not parsed here; a value equal to the
		/// declared default is not written, so absent and default read back the same.
		/// </summary>
		private string _specialShopStr = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="specialShopStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string specialShopStr
    {
			get { return _specialShopStr; }
      set { _specialShopStr = value; }
    }

		/// <summary>
		/// Holds DictSignInReward entries although the property is named rewardItem; the element
		/// type, not the name, decides how each entry is read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictSignInReward> _rewardItem = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictSignInReward>();
    [global::ProtoBuf.ProtoMember(12, Name="rewardItem", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictSignInReward> rewardItem
    {
      get { return _rewardItem; }
    }

		/// <summary>
		/// InstPlayerTask list at tag 13; SCGameState uses the same element type at tag 4.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask>();
    [global::ProtoBuf.ProtoMember(13, Name="playerTask", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask
    {
      get { return _playerTask; }
    }

		/// <summary>
		/// Config entries arrive as a plain list, not a keyed map, so any lookup by key has to be
		/// built by the caller.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstGameConfig> _instGameConfigs = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstGameConfig>();
    [global::ProtoBuf.ProtoMember(14, Name="instGameConfigs", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstGameConfig> instGameConfigs
    {
      get { return _instGameConfigs; }
    }

		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList> _chargeList = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList>();
    [global::ProtoBuf.ProtoMember(15, Name="chargeList", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList> chargeList
    {
      get { return _chargeList; }
    }

		/// <summary>
		/// Nested UnionInfo at tag 16; it is null when the tag is absent, like the other nested
		/// records.
		/// </summary>
		private Com.Cyvenex.H1.Communication.UnionInfo _union = null;
    [global::ProtoBuf.ProtoMember(16, IsRequired=false, Name="union", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.UnionInfo union
    {
			get { return _union; }
      set { _union = value; }
    }

		/// <summary>
		/// Tag 17 holds many InstPlayerExtendsProp entries, whereas SCCheckOrder carries a single
		/// one in ykExtProp.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> _playerExtendsProps = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerExtendsProp>();
    [global::ProtoBuf.ProtoMember(17, Name="playerExtendsProps", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerExtendsProp> playerExtendsProps
    {
      get { return _playerExtendsProps; }
    }

		private Com.Cyvenex.H1.Communication.InstPlayerUserGuide _guide = null;
    [global::ProtoBuf.ProtoMember(18, IsRequired=false, Name="guide", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerUserGuide guide
    {
			get { return _guide; }
      set { _guide = value; }
    }

		/// <summary>
		/// String at tag 19, stored as received without any check on its form.
		/// </summary>
		private string _urlPath = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired=false, Name="urlPath", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string urlPath
    {
			get { return _urlPath; }
      set { _urlPath = value; }
    }

		/// <summary>
		/// Varint int at tag 20; zero is not sent, so a receiver cannot tell an explicit zero from
		/// a missing field.
		/// </summary>
		private int _autoFightLimit = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired=false, Name="autoFightLimit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int autoFightLimit
    {
			get { return _autoFightLimit; }
      set { _autoFightLimit = value; }
    }

    /// <summary>
    /// Holds fields whose tag numbers this class does not declare. Extensible.GetExtensionObject
    /// creates it only when createIfMissing is true, so payloads carrying extra tags pass through
    /// without losing data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
