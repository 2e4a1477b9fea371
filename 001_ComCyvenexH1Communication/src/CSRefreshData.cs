/*
 * Declares a field-less protobuf-net message; only unknown fields retained from an earlier parse
 * would appear in its serialized output.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSRefreshData")]
  [global::System.Serializable]
	public class CSRefreshData : global::ProtoBuf.IExtensible
	{
		public CSRefreshData() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
