/*
 * A message with no fields of its own; its only state is the lazily created extension object for
 * any undeclared tags received.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBuyArenaTimes")]
  [global::System.Serializable]
	public class SCBuyArenaTimes : global::ProtoBuf.IExtensible
	{
		public SCBuyArenaTimes() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
