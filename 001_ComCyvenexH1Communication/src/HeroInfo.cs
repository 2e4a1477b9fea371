/*
 * A protobuf-net message that bundles an InstPlayerHero message (field 1) with lists of
 * InstHeroEquip and InstHeroSkill messages (fields 2 and 3) and two float values (fields 4 and 5).
 * It is the element type of ExpeditionPlayerCopy.heroInfos, so each list entry carries its own
 * equips and skills. Unknown fields are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="HeroInfo")]
  [global::System.Serializable]
	public class HeroInfo : global::ProtoBuf.IExtensible
	{
		public HeroInfo() {}

		/// <summary>
		/// Null by default and skipped when null, so a HeroInfo decoded without field 1 leaves
		/// instPlayerHeros null and readers must check it before use.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerHero _instPlayerHeros = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="instPlayerHeros", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerHero instPlayerHeros
    {
			get { return _instPlayerHeros; }
      set { _instPlayerHeros = value; }
    }

		/// <summary>
		/// Both lists are readonly and never null; protobuf-net appends decoded entries to them, so
		/// merging a second payload into the same instance adds to the lists rather than replacing
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip> _instHeroEquips = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip>();
    [global::ProtoBuf.ProtoMember(2, Name="instHeroEquips", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroEquip> instHeroEquips
    {
      get { return _instHeroEquips; }
    }

		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> _instHeroSkills = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(3, Name="instHeroSkills", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> instHeroSkills
    {
      get { return _instHeroSkills; }
    }

		/// <summary>
		/// FixedSize gives each float a four-byte encoding; 0.0 matches the DefaultValue and is not
		/// written, so zero and absent read back the same.
		/// </summary>
		private float _spareHP = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="spareHP", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float spareHP
    {
			get { return _spareHP; }
      set { _spareHP = value; }
    }

		private float _sparePower = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="sparePower", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float sparePower
    {
			get { return _sparePower; }
      set { _sparePower = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
