/*
 * Declares a protobuf-net message with no fields of its own, so it serializes to an empty body;
 * any fields received are kept only in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlayerInfoItem")]
  [global::System.Serializable]
	public class PlayerInfoItem : global::ProtoBuf.IExtensible
	{
		public PlayerInfoItem() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
