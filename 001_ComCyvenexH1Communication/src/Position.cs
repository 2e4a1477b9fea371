/*
 * Declares a protobuf-net contract with no members, so it writes zero bytes, and fields with
 * unknown tags are held in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="Position")]
  [global::System.Serializable]
	public class Position : global::ProtoBuf.IExtensible
	{
		public Position() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
