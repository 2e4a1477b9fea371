/*
 * Declares SCModifyUnionNotice as a protobuf message with no fields. Every tag it receives is kept
 * in the lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCModifyUnionNotice")]
  [global::System.Serializable]
	public class SCModifyUnionNotice : global::ProtoBuf.IExtensible
	{
		public SCModifyUnionNotice() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
