/*
 * Defines SCSellGoodsInShop, a protobuf message that declares no fields. Tags present on the wire
 * are kept only in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSellGoodsInShop")]
  [global::System.Serializable]
	public class SCSellGoodsInShop : global::ProtoBuf.IExtensible
	{
		public SCSellGoodsInShop() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
