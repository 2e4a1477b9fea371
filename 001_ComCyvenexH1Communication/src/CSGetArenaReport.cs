/*
 * Declares an empty protobuf-net message; its encoded form holds only unknown fields that were
 * kept from an earlier parse, if any.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetArenaReport")]
  [global::System.Serializable]
	public class CSGetArenaReport : global::ProtoBuf.IExtensible
	{
		public CSGetArenaReport() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
