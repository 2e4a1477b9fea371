/*
 * Declares an empty protobuf-net message whose encoded body is empty except for unknown fields
 * held in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSReCharge")]
  [global::System.Serializable]
	public class CSReCharge : global::ProtoBuf.IExtensible
	{
		public CSReCharge() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
