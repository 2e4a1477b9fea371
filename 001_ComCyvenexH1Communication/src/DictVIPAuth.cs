/*
 * Empty protobuf-net message contract DictVIPAuth: with no mapped members, every field read from
 * the wire survives only in its extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictVIPAuth")]
  [global::System.Serializable]
	public class DictVIPAuth : global::ProtoBuf.IExtensible
	{
		public DictVIPAuth() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
