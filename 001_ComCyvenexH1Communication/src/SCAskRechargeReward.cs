/*
 * Declares a protobuf-net message with no fields; it writes an empty body and keeps any received
 * fields in the extension object for re-sending.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskRechargeReward")]
  [global::System.Serializable]
	public class SCAskRechargeReward : global::ProtoBuf.IExtensible
	{
		public SCAskRechargeReward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
