/*
 * Empty protobuf-net message contract DictUnionRole: with no mapped members, every field read from
 * the wire survives only in its extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictUnionRole")]
  [global::System.Serializable]
	public class DictUnionRole : global::ProtoBuf.IExtensible
	{
		public DictUnionRole() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
