/*
 * Defines SCSettleExpedition, an empty protobuf message. Received tags are stored in the extension
 * object and written back out on serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSettleExpedition")]
  [global::System.Serializable]
	public class SCSettleExpedition : global::ProtoBuf.IExtensible
	{
		public SCSettleExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
