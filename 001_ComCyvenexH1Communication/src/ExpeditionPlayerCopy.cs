namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="ExpeditionPlayerCopy")]
  [global::System.Serializable]
	public class ExpeditionPlayerCopy : global::ProtoBuf.IExtensible
	{
		public ExpeditionPlayerCopy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
