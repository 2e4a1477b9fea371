/*
 * A protobuf-net message with no fields of its own: it writes an empty body, and any fields
 * received are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCApplyUnion")]
  [global::System.Serializable]
	public class SCApplyUnion : global::ProtoBuf.IExtensible
	{
		public SCApplyUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
