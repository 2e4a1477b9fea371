/*
 * Declares CSViewDefendHistory as a protobuf-net contract with no members; fields it does not know
 * are kept in extensionObject so they survive a read and write round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSViewDefendHistory")]
  [global::System.Serializable]
	public class CSViewDefendHistory : global::ProtoBuf.IExtensible
	{
		public CSViewDefendHistory() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
