/*
 * Defines an empty protobuf-net message with no fields of its own. Its serialized form is empty,
 * and any unexpected fields go to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="NoUnionShow")]
  [global::System.Serializable]
	public class NoUnionShow : global::ProtoBuf.IExtensible
	{
		public NoUnionShow() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
