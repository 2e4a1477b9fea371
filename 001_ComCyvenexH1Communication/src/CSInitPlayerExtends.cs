/*
 * Declares a protobuf-net message without fields, so its serialized form is empty apart from
 * unknown fields preserved during an earlier parse.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSInitPlayerExtends")]
  [global::System.Serializable]
	public class CSInitPlayerExtends : global::ProtoBuf.IExtensible
	{
		public CSInitPlayerExtends() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
