namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSqliteUnzipPwd")]
  [global::System.Serializable]
	public class CSSqliteUnzipPwd : global::ProtoBuf.IExtensible
	{
		public CSSqliteUnzipPwd() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
