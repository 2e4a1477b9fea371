/*
 * Defines SCInitPlayerExtends, a protobuf message that declares no fields. Tags present on the
 * wire are kept only in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCInitPlayerExtends")]
  [global::System.Serializable]
	public class SCInitPlayerExtends : global::ProtoBuf.IExtensible
	{
		public SCInitPlayerExtends() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
