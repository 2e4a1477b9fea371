/*
 * Defines an empty protobuf-net message with no fields. It serializes to zero bytes, and any
 * incoming fields end up in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="MineralHistory")]
  [global::System.Serializable]
	public class MineralHistory : global::ProtoBuf.IExtensible
	{
		public MineralHistory() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
