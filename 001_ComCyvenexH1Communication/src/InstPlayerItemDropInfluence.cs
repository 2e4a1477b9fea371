/*
 * Defines no members, so protobuf-net keeps every incoming field for this message in the extension
 * object and writes it back out on serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerItemDropInfluence")]
  [global::System.Serializable]
	public class InstPlayerItemDropInfluence : global::ProtoBuf.IExtensible
	{
		public InstPlayerItemDropInfluence() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
