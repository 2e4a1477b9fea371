/*
 * Declares a protobuf-net message without members, so its serialized form is empty apart from
 * unknown fields preserved during parsing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSendDefendInvite")]
  [global::System.Serializable]
	public class CSSendDefendInvite : global::ProtoBuf.IExtensible
	{
		public CSSendDefendInvite() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
