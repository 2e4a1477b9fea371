/*
 * Carries four optional int fields, an optional nested InstPlayerHero and a repeated InstHeroSkill
 * list as the CodeResult protobuf-net contract. Each scalar uses zero as both its initial value
 * and its declared default, so zeros are left out when writing and absent tags read back as zero.
 * A receiver cannot tell a sent zero from an unset field.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CodeResult")]
  [global::System.Serializable]
	public class CodeResult : global::ProtoBuf.IExtensible
	{
		public CodeResult() {}

		/// <summary>
		/// Tags 1 to 4 use TwosComplement, which is plain varint encoding, so a negative value
		/// takes ten bytes on the wire instead of being zigzag-packed.
		/// </summary>
		private int _ClassId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ClassId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ClassId
    {
			get { return _ClassId; }
      set { _ClassId = value; }
    }

		private int _PropId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PropId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropId
    {
			get { return _PropId; }
      set { _PropId = value; }
    }

		private int _ObjId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ObjId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
			get { return _ObjId; }
      set { _ObjId = value; }
    }

		private int _valNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="valNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int valNum
    {
			get { return _valNum; }
      set { _valNum = value; }
    }

		/// <summary>
		/// Null by default and skipped when null; when set, it is written as a length-delimited
		/// nested message under tag 5.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerHero _hero = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="hero", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerHero hero
    {
			get { return _hero; }
      set { _hero = value; }
    }

		/// <summary>
		/// Readonly and exposed without a setter, so deserialization appends each decoded
		/// InstHeroSkill to this same list; merging into an existing instance adds to its contents
		/// instead of replacing them, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(6, Name="heroSkills", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills
    {
      get { return _heroSkills; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
