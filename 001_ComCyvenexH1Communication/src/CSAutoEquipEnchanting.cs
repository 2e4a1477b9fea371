/*
 * A protobuf-net contract with no members of its own: a new instance serializes to zero bytes, and
 * any fields read from the wire are kept in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAutoEquipEnchanting")]
  [global::System.Serializable]
	public class CSAutoEquipEnchanting : global::ProtoBuf.IExtensible
	{
		public CSAutoEquipEnchanting() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
