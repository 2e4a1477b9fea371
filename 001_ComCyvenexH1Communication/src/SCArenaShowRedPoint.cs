/*
 * A fieldless protobuf-net contract: serializing it produces no bytes, and any fields that come in
 * are stored in the extension object for round-tripping.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCArenaShowRedPoint")]
  [global::System.Serializable]
	public class SCArenaShowRedPoint : global::ProtoBuf.IExtensible
	{
		public SCArenaShowRedPoint() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
