/*
 * Maps DictGoods to a protobuf-net class with no fields, so it serializes to an empty body apart
 * from any extension data it was read with.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictGoods")]
  [global::System.Serializable]
	public class DictGoods : global::ProtoBuf.IExtensible
	{
		public DictGoods() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
