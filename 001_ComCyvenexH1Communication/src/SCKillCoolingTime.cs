/*
 * Declares SCKillCoolingTime as a protobuf message with no fields. Every tag it receives is kept
 * in the extension object so it can be written out again.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCKillCoolingTime")]
  [global::System.Serializable]
	public class SCKillCoolingTime : global::ProtoBuf.IExtensible
	{
		public SCKillCoolingTime() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
