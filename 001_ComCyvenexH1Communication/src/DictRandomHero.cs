/*
 * Empty protobuf-net message contract DictRandomHero: with no mapped members, every field read
 * from the wire survives only in its extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictRandomHero")]
  [global::System.Serializable]
	public class DictRandomHero : global::ProtoBuf.IExtensible
	{
		public DictRandomHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
