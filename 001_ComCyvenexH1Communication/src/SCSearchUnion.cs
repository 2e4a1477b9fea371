/*
 * Defines SCSearchUnion, a protobuf message with no fields. Any tags it receives are kept in the
 * extension object so they survive re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSearchUnion")]
  [global::System.Serializable]
	public class SCSearchUnion : global::ProtoBuf.IExtensible
	{
		public SCSearchUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
