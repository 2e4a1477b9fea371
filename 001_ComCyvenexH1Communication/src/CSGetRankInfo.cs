/*
 * Declares a protobuf-net message with no fields; its encoded body is empty apart from unknown
 * fields kept in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetRankInfo")]
  [global::System.Serializable]
	public class CSGetRankInfo : global::ProtoBuf.IExtensible
	{
		public CSGetRankInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
