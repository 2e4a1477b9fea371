/*
 * A message with no declared fields; anything received is held in the extension object, so an
 * empty payload still deserializes to a valid instance.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAutoEquipEnchanting")]
  [global::System.Serializable]
	public class SCAutoEquipEnchanting : global::ProtoBuf.IExtensible
	{
		public SCAutoEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
