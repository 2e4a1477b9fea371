/*
 * Has no ProtoMember fields, so serializing it produces nothing, while GetExtensionObject creates
 * on demand the store holding undeclared fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAskUnionInfo")]
  [global::System.Serializable]
	public class CSAskUnionInfo : global::ProtoBuf.IExtensible
	{
		public CSAskUnionInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
