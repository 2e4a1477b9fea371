/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body while keeping any
 * unknown fields it has read.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSModifyUnion")]
  [global::System.Serializable]
	public class CSModifyUnion : global::ProtoBuf.IExtensible
	{
		public CSModifyUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
