/*
 * A fieldless message type whose payload is empty; any unrecognized incoming tags are held in the
 * lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCDissolveUnion")]
  [global::System.Serializable]
	public class SCDissolveUnion : global::ProtoBuf.IExtensible
	{
		public SCDissolveUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
