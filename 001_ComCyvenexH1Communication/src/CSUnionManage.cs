/*
 * Declares CSUnionManage as a protobuf-net contract with no members of its own; any unknown fields
 * read from a stream are held in extensionObject and written back out.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSUnionManage")]
  [global::System.Serializable]
	public class CSUnionManage : global::ProtoBuf.IExtensible
	{
		public CSUnionManage() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
