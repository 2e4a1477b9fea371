/*
 * Declares a protobuf-net message with no members, so nothing of its own is serialized; unknown
 * fields survive a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSQuickLogin")]
  [global::System.Serializable]
	public class CSQuickLogin : global::ProtoBuf.IExtensible
	{
		public CSQuickLogin() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
