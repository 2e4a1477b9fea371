/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body while keeping any
 * unknown fields in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSStartExpedition")]
  [global::System.Serializable]
	public class CSStartExpedition : global::ProtoBuf.IExtensible
	{
		public CSStartExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
