/*
 * SCViewDefendHistoryDetail has no declared fields, so protobuf-net keeps whatever it reads in
 * extensionObject and can write it back; its serializer index is 442.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCViewDefendHistoryDetail")]
  [global::System.Serializable]
	public class SCViewDefendHistoryDetail : global::ProtoBuf.IExtensible
	{
		public SCViewDefendHistoryDetail() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
