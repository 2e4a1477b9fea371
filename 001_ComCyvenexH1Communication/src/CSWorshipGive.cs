/*
 * Declares CSWorshipGive as a protobuf-net contract with no members, so any tags it receives are
 * kept only through its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSWorshipGive")]
  [global::System.Serializable]
	public class CSWorshipGive : global::ProtoBuf.IExtensible
	{
		public CSWorshipGive() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
