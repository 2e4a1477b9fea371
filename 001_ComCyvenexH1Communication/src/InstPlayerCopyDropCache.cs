/*
 * Has no members besides the extension object, so whatever fields arrive for this message are kept
 * as unknown data and re-emitted on serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerCopyDropCache")]
  [global::System.Serializable]
	public class InstPlayerCopyDropCache : global::ProtoBuf.IExtensible
	{
		public InstPlayerCopyDropCache() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
