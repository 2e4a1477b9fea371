/*
 * SCStartExpedition is a protobuf contract with no declared members, so any field read from the
 * wire is kept in extensionObject; its serializer index is 435.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCStartExpedition")]
  [global::System.Serializable]
	public class SCStartExpedition : global::ProtoBuf.IExtensible
	{
		public SCStartExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
