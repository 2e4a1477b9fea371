/*
 * Declares SCInitArena, a protobuf message with no fields of its own. Any tags it receives are
 * kept in the extension object so they can be written again.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCInitArena")]
  [global::System.Serializable]
	public class SCInitArena : global::ProtoBuf.IExtensible
	{
		public SCInitArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
