/*
 * UnionApplyInfo has no declared members, so protobuf-net stores every received field in
 * extensionObject and writes them back; its serializer index is 446.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="UnionApplyInfo")]
  [global::System.Serializable]
	public class UnionApplyInfo : global::ProtoBuf.IExtensible
	{
		public UnionApplyInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
