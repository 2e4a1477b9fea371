/*
 * Gives CSUseGoldFinger a protobuf-net contract with no fields; GetExtensionObject creates the
 * extension store only when it is called with createIfMissing set to true.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSUseGoldFinger")]
  [global::System.Serializable]
	public class CSUseGoldFinger : global::ProtoBuf.IExtensible
	{
		public CSUseGoldFinger() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
