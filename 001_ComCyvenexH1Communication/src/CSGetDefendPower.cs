/*
 * Declares a protobuf-net message without members, so it serializes to an empty body plus any
 * unknown fields retained in its extension store.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetDefendPower")]
  [global::System.Serializable]
	public class CSGetDefendPower : global::ProtoBuf.IExtensible
	{
		public CSGetDefendPower() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
