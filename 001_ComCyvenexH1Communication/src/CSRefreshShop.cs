/*
 * Declares an empty protobuf-net message, so its body is empty while any unknown fields read from
 * the wire are kept.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSRefreshShop")]
  [global::System.Serializable]
	public class CSRefreshShop : global::ProtoBuf.IExtensible
	{
		public CSRefreshShop() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
