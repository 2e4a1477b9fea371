/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body; any unknown
 * fields read from the wire are retained.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetServerTime")]
  [global::System.Serializable]
	public class CSGetServerTime : global::ProtoBuf.IExtensible
	{
		public CSGetServerTime() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
