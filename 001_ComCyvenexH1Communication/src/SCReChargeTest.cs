/*
 * Declares SCReChargeTest as a protobuf message with no fields. Whatever tags arrive are stored in
 * the lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCReChargeTest")]
  [global::System.Serializable]
	public class SCReChargeTest : global::ProtoBuf.IExtensible
	{
		public SCReChargeTest() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
