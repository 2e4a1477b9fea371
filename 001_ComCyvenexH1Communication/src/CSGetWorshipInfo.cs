/*
 * Declares an empty protobuf-net message whose serialized form carries nothing of its own, only
 * unknown fields preserved from parsing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetWorshipInfo")]
  [global::System.Serializable]
	public class CSGetWorshipInfo : global::ProtoBuf.IExtensible
	{
		public CSGetWorshipInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
