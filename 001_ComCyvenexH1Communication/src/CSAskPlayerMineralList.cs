/*
 * Has no ProtoMember fields, so serializing it produces nothing, while GetExtensionObject creates
 * on demand the store holding fields this class does not declare.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAskPlayerMineralList")]
  [global::System.Serializable]
	public class CSAskPlayerMineralList : global::ProtoBuf.IExtensible
	{
		public CSAskPlayerMineralList() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
