/*
 * Declares a field-less protobuf-net message; only unknown fields kept from parsing would appear
 * in its serialized output.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetMail")]
  [global::System.Serializable]
	public class CSGetMail : global::ProtoBuf.IExtensible
	{
		public CSGetMail() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
