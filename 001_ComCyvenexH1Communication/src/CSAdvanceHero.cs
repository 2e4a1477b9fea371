namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAdvanceHero")]
  [global::System.Serializable]
	public class CSAdvanceHero : global::ProtoBuf.IExtensible
	{
		public CSAdvanceHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
