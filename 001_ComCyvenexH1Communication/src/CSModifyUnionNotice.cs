/*
 * Declares an empty protobuf-net message; its encoded form is empty apart from unknown fields
 * retained in the extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSModifyUnionNotice")]
  [global::System.Serializable]
	public class CSModifyUnionNotice : global::ProtoBuf.IExtensible
	{
		public CSModifyUnionNotice() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
