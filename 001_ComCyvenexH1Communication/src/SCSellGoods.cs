/*
 * Declares SCSellGoods as a protobuf message without fields. Every received tag is stored in the
 * lazily created extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSellGoods")]
  [global::System.Serializable]
	public class SCSellGoods : global::ProtoBuf.IExtensible
	{
		public SCSellGoods() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
