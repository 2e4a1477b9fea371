/*
 * An empty contract with no ProtoMember fields, so an instance carries meaning only through its
 * type; undeclared incoming tags are kept in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBuySkillPoint")]
  [global::System.Serializable]
	public class SCBuySkillPoint : global::ProtoBuf.IExtensible
	{
		public SCBuySkillPoint() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
