/*
 * Declares DictTaskReward as a serializable protobuf-net contract with no members of its own, so
 * every incoming field is kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictTaskReward")]
  [global::System.Serializable]
	public class DictTaskReward : global::ProtoBuf.IExtensible
	{
		public DictTaskReward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
