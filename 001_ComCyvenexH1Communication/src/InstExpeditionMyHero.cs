/*
 * Empty protobuf-net message contract InstExpeditionMyHero: with no mapped members, every field
 * read from the wire survives only in its extension object and is written back.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstExpeditionMyHero")]
  [global::System.Serializable]
	public class InstExpeditionMyHero : global::ProtoBuf.IExtensible
	{
		public InstExpeditionMyHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
