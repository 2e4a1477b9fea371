/*
 * SCWorshipGive is an empty protobuf contract, so unknown fields are held in extensionObject for a
 * later write; its serializer index is 444.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCWorshipGive")]
  [global::System.Serializable]
	public class SCWorshipGive : global::ProtoBuf.IExtensible
	{
		public SCWorshipGive() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
