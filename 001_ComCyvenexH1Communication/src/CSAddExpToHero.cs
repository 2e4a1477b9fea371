namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAddExpToHero")]
  [global::System.Serializable]
	public class CSAddExpToHero : global::ProtoBuf.IExtensible
	{
		public CSAddExpToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
