/*
 * Maps CSViewDefendHistoryDetail to a protobuf-net class with no fields, so its serialized form
 * holds nothing except extension data that was read into it earlier.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSViewDefendHistoryDetail")]
  [global::System.Serializable]
	public class CSViewDefendHistoryDetail : global::ProtoBuf.IExtensible
	{
		public CSViewDefendHistoryDetail() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
