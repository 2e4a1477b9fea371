/*
 * Maps DictBuffAnimationLocation to a protobuf-net class with no fields, so it serializes to an
 * empty body apart from any extension data it was read with.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictBuffAnimationLocation")]
  [global::System.Serializable]
	public class DictBuffAnimationLocation : global::ProtoBuf.IExtensible
	{
		public DictBuffAnimationLocation() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
