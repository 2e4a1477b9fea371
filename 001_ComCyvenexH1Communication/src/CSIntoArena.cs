/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body while its
 * extension store keeps any unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSIntoArena")]
  [global::System.Serializable]
	public class CSIntoArena : global::ProtoBuf.IExtensible
	{
		public CSIntoArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
