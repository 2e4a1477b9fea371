/*
 * Maps DictCareer to a protobuf-net class with no fields, so its serialized form holds only
 * extension data that was read into it earlier.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictCareer")]
  [global::System.Serializable]
	public class DictCareer : global::ProtoBuf.IExtensible
	{
		public DictCareer() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
