/*
 * The protobuf-net message DictSkillTarget maps no fields; the extension store is created on
 * request when createIfMissing is true, and it then holds every received field.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictSkillTarget")]
  [global::System.Serializable]
	public class DictSkillTarget : global::ProtoBuf.IExtensible
	{
		public DictSkillTarget() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
