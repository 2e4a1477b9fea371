/*
 * Defines a protobuf-net message with no members, so its encoded body is empty; fields under
 * unknown tags are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCArenaResult")]
  [global::System.Serializable]
	public class SCArenaResult : global::ProtoBuf.IExtensible
	{
		public SCArenaResult() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
