/*
 * Declares an empty protobuf-net message; nothing of its own is written, and unknown fields
 * received are kept in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSellGoodsInShop")]
  [global::System.Serializable]
	public class CSSellGoodsInShop : global::ProtoBuf.IExtensible
	{
		public CSSellGoodsInShop() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
