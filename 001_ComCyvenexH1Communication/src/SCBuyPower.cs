/*
 * A fieldless message whose payload carries nothing declared; any extra tags from the wire are
 * kept by the extension object for round-tripping.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBuyPower")]
  [global::System.Serializable]
	public class SCBuyPower : global::ProtoBuf.IExtensible
	{
		public SCBuyPower() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
