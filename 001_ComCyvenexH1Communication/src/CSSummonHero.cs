/*
 * Declares an empty protobuf-net message; nothing of its own is serialized, and unknown fields
 * read from the wire survive a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSummonHero")]
  [global::System.Serializable]
	public class CSSummonHero : global::ProtoBuf.IExtensible
	{
		public CSSummonHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
