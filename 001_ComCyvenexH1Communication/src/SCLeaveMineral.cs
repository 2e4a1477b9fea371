/*
 * Defines SCLeaveMineral, a protobuf message without fields. Tags it receives are held in the
 * extension object and survive re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCLeaveMineral")]
  [global::System.Serializable]
	public class SCLeaveMineral : global::ProtoBuf.IExtensible
	{
		public SCLeaveMineral() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
