/*
 * Declares SCSignIn as a protobuf message with no fields. Any tags it receives are kept in the
 * lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSignIn")]
  [global::System.Serializable]
	public class SCSignIn : global::ProtoBuf.IExtensible
	{
		public SCSignIn() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
