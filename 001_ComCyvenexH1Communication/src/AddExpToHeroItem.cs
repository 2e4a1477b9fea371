namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="AddExpToHeroItem")]
  [global::System.Serializable]
	public class AddExpToHeroItem : global::ProtoBuf.IExtensible
	{
		public AddExpToHeroItem() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
