/*
 * Declares a protobuf-net message with no members of its own, so it serializes to an empty body
 * apart from any retained unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEquipToHero")]
  [global::System.Serializable]
	public class CSEquipToHero : global::ProtoBuf.IExtensible
	{
		public CSEquipToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
