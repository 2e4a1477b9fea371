/*
 * Declares SCLookArenaAttackReport, a protobuf message with no fields of its own. Tags it receives
 * are kept in the extension object for later re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCLookArenaAttackReport")]
  [global::System.Serializable]
	public class SCLookArenaAttackReport : global::ProtoBuf.IExtensible
	{
		public SCLookArenaAttackReport() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
