/*
 * An empty protobuf-net message whose only state is the extension object, which keeps any fields
 * read for it so they survive a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerLookDefender")]
  [global::System.Serializable]
	public class InstPlayerLookDefender : global::ProtoBuf.IExtensible
	{
		public InstPlayerLookDefender() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
