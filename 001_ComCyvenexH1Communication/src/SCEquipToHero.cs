/*
 * Declares no ProtoMember fields; deserializing any payload yields a bare instance, with unknown
 * tags stored in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEquipToHero")]
  [global::System.Serializable]
	public class SCEquipToHero : global::ProtoBuf.IExtensible
	{
		public SCEquipToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
