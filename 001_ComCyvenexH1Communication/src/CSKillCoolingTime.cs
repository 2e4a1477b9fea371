/*
 * Declares an empty protobuf-net message, so its encoded body holds only unknown fields that were
 * retained from parsing, if any.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSKillCoolingTime")]
  [global::System.Serializable]
	public class CSKillCoolingTime : global::ProtoBuf.IExtensible
	{
		public CSKillCoolingTime() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
