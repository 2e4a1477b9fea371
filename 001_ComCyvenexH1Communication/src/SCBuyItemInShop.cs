/*
 * Declares an empty message contract: serializing a fresh instance writes no field bytes, and
 * unknown incoming tags land in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBuyItemInShop")]
  [global::System.Serializable]
	public class SCBuyItemInShop : global::ProtoBuf.IExtensible
	{
		public SCBuyItemInShop() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
