/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body and round-trips
 * any unknown fields it has read.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSellGoods")]
  [global::System.Serializable]
	public class CSSellGoods : global::ProtoBuf.IExtensible
	{
		public CSSellGoods() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
