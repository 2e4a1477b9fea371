/*
 * A memberless protobuf-net message: it serializes to nothing, and any incoming fields are kept in
 * the extension object and written back out unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="ReChargeList")]
  [global::System.Serializable]
	public class ReChargeList : global::ProtoBuf.IExtensible
	{
		public ReChargeList() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
