/*
 * Empty protobuf-net message contract DictSkillTriger: with no mapped members, every field read
 * from the wire survives only in its extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictSkillTriger")]
  [global::System.Serializable]
	public class DictSkillTriger : global::ProtoBuf.IExtensible
	{
		public DictSkillTriger() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
