namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAddObject")]
  [global::System.Serializable]
	public class CSAddObject : global::ProtoBuf.IExtensible
	{
		public CSAddObject() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
