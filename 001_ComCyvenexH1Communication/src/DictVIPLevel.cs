/*
 * The protobuf-net message DictVIPLevel maps no fields; the extension store is created on request
 * when createIfMissing is true, and it then holds every received field.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictVIPLevel")]
  [global::System.Serializable]
	public class DictVIPLevel : global::ProtoBuf.IExtensible
	{
		public DictVIPLevel() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
