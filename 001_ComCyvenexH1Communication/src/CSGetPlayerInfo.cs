/*
 * Declares an empty protobuf-net message, so it serializes to no bytes of its own while still
 * round-tripping any unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetPlayerInfo")]
  [global::System.Serializable]
	public class CSGetPlayerInfo : global::ProtoBuf.IExtensible
	{
		public CSGetPlayerInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
