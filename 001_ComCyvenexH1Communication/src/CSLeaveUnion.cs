/*
 * Declares a field-less protobuf-net message; nothing of its own is written, and unknown fields
 * received are kept for re-sending.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSLeaveUnion")]
  [global::System.Serializable]
	public class CSLeaveUnion : global::ProtoBuf.IExtensible
	{
		public CSLeaveUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
