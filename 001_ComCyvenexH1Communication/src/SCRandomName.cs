/*
 * Declares SCRandomName as a protobuf message with no fields. Any tags it receives are held only
 * in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCRandomName")]
  [global::System.Serializable]
	public class SCRandomName : global::ProtoBuf.IExtensible
	{
		public SCRandomName() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
