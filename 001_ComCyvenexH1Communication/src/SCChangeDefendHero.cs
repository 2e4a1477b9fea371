/*
 * An empty message contract; it holds no data beyond the extension object, which is created only
 * when undeclared fields arrive or are requested.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChangeDefendHero")]
  [global::System.Serializable]
	public class SCChangeDefendHero : global::ProtoBuf.IExtensible
	{
		public SCChangeDefendHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
