/*
 * Declares SCResetCopyTimes as a protobuf message with no fields. Any tags it receives are kept in
 * the extension object for re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCResetCopyTimes")]
  [global::System.Serializable]
	public class SCResetCopyTimes : global::ProtoBuf.IExtensible
	{
		public SCResetCopyTimes() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
