/*
 * Declares a protobuf-net message with no members, so its encoded body is empty except for any
 * retained unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGoodsCompound")]
  [global::System.Serializable]
	public class CSGoodsCompound : global::ProtoBuf.IExtensible
	{
		public CSGoodsCompound() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
