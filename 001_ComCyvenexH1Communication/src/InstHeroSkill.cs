/*
 * Describes one hero skill entry as a protobuf-net message of four optional int fields numbered 1
 * to 4. Each field starts at 0, which matches its DefaultValue, so a zero is never written and a
 * missing field reads back as 0; changing an initializer without changing DefaultValue would break
 * that round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstHeroSkill")]
  [global::System.Serializable]
	public class InstHeroSkill : global::ProtoBuf.IExtensible
	{
		public InstHeroSkill() {}

		private int _HeroId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		private int _SkillId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="SkillId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillId
    {
			get { return _SkillId; }
      set { _SkillId = value; }
    }

		private int _SkillLevel = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="SkillLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillLevel
    {
			get { return _SkillLevel; }
      set { _SkillLevel = value; }
    }

		/// <summary>
		/// Field 4, tag (4 &lt;&lt; 3) | 0 = 32; a state of 0 sends nothing, so a reader cannot
		/// tell an explicit 0 from an absent field.
		/// </summary>
		private int _SkillState = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="SkillState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillState
    {
			get { return _SkillState; }
      set { _SkillState = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
