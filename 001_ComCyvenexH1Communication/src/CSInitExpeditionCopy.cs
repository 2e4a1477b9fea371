/*
 * Declares an empty protobuf-net message, so nothing of its own is written; unknown fields read
 * earlier are kept in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSInitExpeditionCopy")]
  [global::System.Serializable]
	public class CSInitExpeditionCopy : global::ProtoBuf.IExtensible
	{
		public CSInitExpeditionCopy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
