/*
 * Declares SCModifyUnion, an empty protobuf message. Tags it receives are held in the extension
 * object and written back on serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCModifyUnion")]
  [global::System.Serializable]
	public class SCModifyUnion : global::ProtoBuf.IExtensible
	{
		public SCModifyUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
