/*
 * Declares a protobuf-net message with no fields, so it serializes to an empty body plus any
 * unknown fields it retained.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSLeaveMineral")]
  [global::System.Serializable]
	public class CSLeaveMineral : global::ProtoBuf.IExtensible
	{
		public CSLeaveMineral() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
