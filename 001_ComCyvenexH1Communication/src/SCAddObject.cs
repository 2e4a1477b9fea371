/*
 * A protobuf-net contract that defines no fields, so it encodes as an empty body and keeps any
 * received fields in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAddObject")]
  [global::System.Serializable]
	public class SCAddObject : global::ProtoBuf.IExtensible
	{
		public SCAddObject() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
