/*
 * Declares an empty protobuf-net message, so its serialized form carries nothing of its own, only
 * unknown fields kept from parsing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSLookArenaAttackReport")]
  [global::System.Serializable]
	public class CSLookArenaAttackReport : global::ProtoBuf.IExtensible
	{
		public CSLookArenaAttackReport() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
