/*
 * Declares no serializable members, so encoding a fresh instance yields an empty payload; fields
 * received from a peer are preserved in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAskTaskList")]
  [global::System.Serializable]
	public class CSAskTaskList : global::ProtoBuf.IExtensible
	{
		public CSAskTaskList() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
