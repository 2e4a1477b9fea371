/*
 * Defines a protobuf-net message with no declared fields. An instance writes nothing, and every
 * field in incoming data is kept only as extension data.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="MineralHistoryDetail")]
  [global::System.Serializable]
	public class MineralHistoryDetail : global::ProtoBuf.IExtensible
	{
		public MineralHistoryDetail() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
