/*
 * SCUpgradeHeroSkill has no declared members, so every field it receives goes to extensionObject
 * through the IExtensible hook; the serializer table indexes it at 438.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCUpgradeHeroSkill")]
  [global::System.Serializable]
	public class SCUpgradeHeroSkill : global::ProtoBuf.IExtensible
	{
		public SCUpgradeHeroSkill() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
