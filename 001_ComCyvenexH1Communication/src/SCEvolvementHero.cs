/*
 * A fieldless message type; its only state is the extension store, created only when extra tags
 * arrive or are requested.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEvolvementHero")]
  [global::System.Serializable]
	public class SCEvolvementHero : global::ProtoBuf.IExtensible
	{
		public SCEvolvementHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
