namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstAttackDeadHeroRecord")]
  [global::System.Serializable]
	public class InstAttackDeadHeroRecord : global::ProtoBuf.IExtensible
	{
		public InstAttackDeadHeroRecord() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
