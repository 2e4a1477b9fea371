/*
 * Defines SCRefreshData, a protobuf message without fields. Any received tags are held in the
 * extension object and survive re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCRefreshData")]
  [global::System.Serializable]
	public class SCRefreshData : global::ProtoBuf.IExtensible
	{
		public SCRefreshData() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
