/*
 * Gives DictFightTransformProp a protobuf-net contract with no fields; GetExtensionObject creates
 * the extension store only when it is called with createIfMissing set to true.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictFightTransformProp")]
  [global::System.Serializable]
	public class DictFightTransformProp : global::ProtoBuf.IExtensible
	{
		public DictFightTransformProp() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
