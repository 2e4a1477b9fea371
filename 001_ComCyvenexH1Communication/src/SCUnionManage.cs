/*
 * SCUnionManage is an empty protobuf contract whose unknown incoming fields are kept in
 * extensionObject for writing back; its serializer index is 437.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCUnionManage")]
  [global::System.Serializable]
	public class SCUnionManage : global::ProtoBuf.IExtensible
	{
		public SCUnionManage() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
