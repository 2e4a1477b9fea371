/*
 * Declares an empty message: no fields are written for it, and any undeclared tags from the wire
 * are held in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCExpeditionBox")]
  [global::System.Serializable]
	public class SCExpeditionBox : global::ProtoBuf.IExtensible
	{
		public SCExpeditionBox() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
