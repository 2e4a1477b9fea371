/*
 * Declares SCSendDefendInvite as a protobuf message with no fields of its own. Any tags it
 * receives are held in the extension object for re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSendDefendInvite")]
  [global::System.Serializable]
	public class SCSendDefendInvite : global::ProtoBuf.IExtensible
	{
		public SCSendDefendInvite() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
