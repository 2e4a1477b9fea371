/*
 * Declares a protobuf-net message with no fields; its encoded body holds only unknown fields
 * retained from parsing, if any.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSearchUnion")]
  [global::System.Serializable]
	public class CSSearchUnion : global::ProtoBuf.IExtensible
	{
		public CSSearchUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
