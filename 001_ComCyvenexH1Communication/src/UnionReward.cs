/*
 * UnionReward declares no members, so its fields live only in extensionObject; it has index 449
 * and a case in both serializer switches.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="UnionReward")]
  [global::System.Serializable]
	public class UnionReward : global::ProtoBuf.IExtensible
	{
		public UnionReward() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
