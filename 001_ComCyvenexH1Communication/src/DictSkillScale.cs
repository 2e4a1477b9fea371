/*
 * Empty protobuf-net message contract DictSkillScale: with no mapped members, every field read
 * from the wire survives only in its extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictSkillScale")]
  [global::System.Serializable]
	public class DictSkillScale : global::ProtoBuf.IExtensible
	{
		public DictSkillScale() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
