/*
 * Declares a field-less protobuf-net message, so its serialized form is empty apart from unknown
 * fields preserved in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSResetExpedition")]
  [global::System.Serializable]
	public class CSResetExpedition : global::ProtoBuf.IExtensible
	{
		public CSResetExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
