/*
 * Declares a protobuf-net message with no fields of its own, so it serializes to an empty body;
 * fields it does not know are kept for re-sending.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEndBattle")]
  [global::System.Serializable]
	public class CSEndBattle : global::ProtoBuf.IExtensible
	{
		public CSEndBattle() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
