/*
 * Declares DictBoxType as a protobuf-net contract with no fields; unknown tags read from a stream
 * are kept in extensionObject and written back out.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictBoxType")]
  [global::System.Serializable]
	public class DictBoxType : global::ProtoBuf.IExtensible
	{
		public DictBoxType() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
