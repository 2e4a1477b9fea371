/*
 * Gives DictGoldFinger a protobuf-net contract with no fields; unknown tags found while reading
 * are stored in extensionObject and written back unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictGoldFinger")]
  [global::System.Serializable]
	public class DictGoldFinger : global::ProtoBuf.IExtensible
	{
		public DictGoldFinger() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
