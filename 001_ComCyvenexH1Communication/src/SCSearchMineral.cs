/*
 * Declares SCSearchMineral as an empty protobuf message. Received tags are held in the extension
 * object and written back out when it is serialized.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSearchMineral")]
  [global::System.Serializable]
	public class SCSearchMineral : global::ProtoBuf.IExtensible
	{
		public SCSearchMineral() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
