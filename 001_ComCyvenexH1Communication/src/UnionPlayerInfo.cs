/*
 * UnionPlayerInfo is a protobuf contract with no declared fields, keeping incoming data in
 * extensionObject; the serializer table gives it index 448.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="UnionPlayerInfo")]
  [global::System.Serializable]
	public class UnionPlayerInfo : global::ProtoBuf.IExtensible
	{
		public UnionPlayerInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
