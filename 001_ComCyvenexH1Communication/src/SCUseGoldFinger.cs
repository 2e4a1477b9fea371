/*
 * SCUseGoldFinger declares no fields, so everything received for it lands in extensionObject and
 * is written back from there; its serializer index is 440.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCUseGoldFinger")]
  [global::System.Serializable]
	public class SCUseGoldFinger : global::ProtoBuf.IExtensible
	{
		public SCUseGoldFinger() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
