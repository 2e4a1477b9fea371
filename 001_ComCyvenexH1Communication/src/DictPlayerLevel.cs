/*
 * Gives DictPlayerLevel a protobuf-net contract with no fields; unknown tags found while reading
 * are stored in extensionObject and written back unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictPlayerLevel")]
  [global::System.Serializable]
	public class DictPlayerLevel : global::ProtoBuf.IExtensible
	{
		public DictPlayerLevel() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
