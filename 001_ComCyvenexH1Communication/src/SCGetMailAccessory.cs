/*
 * Holds a reply with a long, PMId, under tag 1. It also has two repeated fields: InstPlayerHero
 * entries under tag 2 and InstHeroSkill entries under tag 3.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetMailAccessory")]
  [global::System.Serializable]
	public class SCGetMailAccessory : global::ProtoBuf.IExtensible
	{
		public SCGetMailAccessory() {}

		private long _PMId = 0;
    /// <summary>
    /// The long is sent as a plain varint. A PMId of 0 equals the declared default, so it is not
    /// written and reads back as 0 whether or not it was sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		/// <summary>
		/// The list is created with the object and has no setter, so decoding appends each tag-2
		/// entry to it. When tag 2 is absent the list stays empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> _hero = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
    [global::ProtoBuf.ProtoMember(2, Name="hero", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> hero
    {
      get { return _hero; }
    }

		/// <summary>
		/// This list is filled independently of hero, and the two lists share no index relationship
		/// inside this class.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(3, Name="heroSkills", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills
    {
      get { return _heroSkills; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
