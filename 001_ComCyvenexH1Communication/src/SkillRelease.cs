/*
 * SkillRelease declares no fields, so anything read for it is kept in extensionObject; it is the
 * first entry after the SC group, at index 445.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SkillRelease")]
  [global::System.Serializable]
	public class SkillRelease : global::ProtoBuf.IExtensible
	{
		public SkillRelease() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
