/*
 * Declares SCInitExpeditionCopy as a protobuf message with no fields. Every tag it receives ends
 * up in the lazily created extension object and survives re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCInitExpeditionCopy")]
  [global::System.Serializable]
	public class SCInitExpeditionCopy : global::ProtoBuf.IExtensible
	{
		public SCInitExpeditionCopy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
