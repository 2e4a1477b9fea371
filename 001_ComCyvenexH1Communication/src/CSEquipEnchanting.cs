/*
 * Declares a field-less protobuf-net message whose serialized form is empty unless unknown fields
 * were read into its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEquipEnchanting")]
  [global::System.Serializable]
	public class CSEquipEnchanting : global::ProtoBuf.IExtensible
	{
		public CSEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
