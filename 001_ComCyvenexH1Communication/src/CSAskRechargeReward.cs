/*
 * Declares no serializable members, so encoding a fresh instance yields an empty payload; fields
 * received from a peer are preserved in extensionObject and written back out.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAskRechargeReward")]
  [global::System.Serializable]
	public class CSAskRechargeReward : global::ProtoBuf.IExtensible
	{
		public CSAskRechargeReward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
