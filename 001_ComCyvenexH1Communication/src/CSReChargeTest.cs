/*
 * Declares a protobuf-net message without fields, so it serializes to no data of its own and
 * preserves any unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSReChargeTest")]
  [global::System.Serializable]
	public class CSReChargeTest : global::ProtoBuf.IExtensible
	{
		public CSReChargeTest() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
