/*
 * The protobuf-net message ErrorMessage maps no fields; the extension store is created on request
 * when createIfMissing is true, and it then holds every received field.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="ErrorMessage")]
  [global::System.Serializable]
	public class ErrorMessage : global::ProtoBuf.IExtensible
	{
		public ErrorMessage() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
