/*
 * Defines SCResetExpedition, a protobuf message that declares no fields. Tags on the wire are
 * stored only in the lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCResetExpedition")]
  [global::System.Serializable]
	public class SCResetExpedition : global::ProtoBuf.IExtensible
	{
		public SCResetExpedition() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
