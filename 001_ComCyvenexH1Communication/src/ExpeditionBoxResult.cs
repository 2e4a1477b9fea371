/*
 * Empty protobuf-net message contract ExpeditionBoxResult: with no mapped members, every field
 * read from the wire survives only in its extension object and is written back.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="ExpeditionBoxResult")]
  [global::System.Serializable]
	public class ExpeditionBoxResult : global::ProtoBuf.IExtensible
	{
		public ExpeditionBoxResult() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
