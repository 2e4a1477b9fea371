/*
 * Gives DictGoodsDesc a protobuf-net contract with no fields; GetExtensionObject creates the
 * extension store only when it is asked with createIfMissing true.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictGoodsDesc")]
  [global::System.Serializable]
	public class DictGoodsDesc : global::ProtoBuf.IExtensible
	{
		public DictGoodsDesc() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
