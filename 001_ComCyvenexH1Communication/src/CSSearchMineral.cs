/*
 * Declares an empty protobuf-net message, so it serializes to no data of its own while keeping any
 * unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSearchMineral")]
  [global::System.Serializable]
	public class CSSearchMineral : global::ProtoBuf.IExtensible
	{
		public CSSearchMineral() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
