/*
 * Declares an empty protobuf-net message, so its body is empty while unknown fields read from the
 * wire are preserved.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSignIn")]
  [global::System.Serializable]
	public class CSSignIn : global::ProtoBuf.IExtensible
	{
		public CSSignIn() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
