/*
 * A message with no declared fields, so the type carries its meaning; the extension object keeps
 * any extra tags a peer sends.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEquipEnchanting")]
  [global::System.Serializable]
	public class SCEquipEnchanting : global::ProtoBuf.IExtensible
	{
		public SCEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
