/*
 * Carries a single repeated field, heroSkills at tag 1, with each element written as a
 * length-delimited nested message.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAdvanceHero")]
  [global::System.Serializable]
	public class SCAdvanceHero : global::ProtoBuf.IExtensible
	{
		public SCAdvanceHero() {}

		/// <summary>
		/// Get-only and created at construction, so it is never null; protobuf-net appends decoded
		/// items here, and an empty list leaves tag 1 off the wire entirely.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> _heroSkills = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill>();
    [global::ProtoBuf.ProtoMember(1, Name="heroSkills", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstHeroSkill> heroSkills
    {
      get { return _heroSkills; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
