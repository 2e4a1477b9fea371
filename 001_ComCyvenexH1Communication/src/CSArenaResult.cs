/*
 * An empty protobuf-net message: it writes no bytes of its own, and extensionObject, created on
 * first need, keeps unrecognised fields across a read and a re-write.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSArenaResult")]
  [global::System.Serializable]
	public class CSArenaResult : global::ProtoBuf.IExtensible
	{
		public CSArenaResult() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
