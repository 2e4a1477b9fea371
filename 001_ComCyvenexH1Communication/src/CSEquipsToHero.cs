/*
 * Declares an empty protobuf-net message; it carries no data of its own, and any unknown fields
 * read from the wire are preserved.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEquipsToHero")]
  [global::System.Serializable]
	public class CSEquipsToHero : global::ProtoBuf.IExtensible
	{
		public CSEquipsToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
