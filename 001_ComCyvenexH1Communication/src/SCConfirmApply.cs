/*
 * An empty message contract with no declared members; the only state is the extension store for
 * tags it does not know.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCConfirmApply")]
  [global::System.Serializable]
	public class SCConfirmApply : global::ProtoBuf.IExtensible
	{
		public SCConfirmApply() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
