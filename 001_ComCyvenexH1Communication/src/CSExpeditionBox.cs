/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body; fields it does
 * not know are held in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSExpeditionBox")]
  [global::System.Serializable]
	public class CSExpeditionBox : global::ProtoBuf.IExtensible
	{
		public CSExpeditionBox() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
