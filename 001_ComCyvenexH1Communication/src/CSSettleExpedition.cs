/*
 * Declares a field-less protobuf-net message; it encodes to an empty body plus any unknown fields
 * retained from an earlier read.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSettleExpedition")]
  [global::System.Serializable]
	public class CSSettleExpedition : global::ProtoBuf.IExtensible
	{
		public CSSettleExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
