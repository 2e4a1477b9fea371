/*
 * Declares SCLeaveUnion as a protobuf message with no fields. Any received tags are stored in the
 * lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCLeaveUnion")]
  [global::System.Serializable]
	public class SCLeaveUnion : global::ProtoBuf.IExtensible
	{
		public SCLeaveUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
