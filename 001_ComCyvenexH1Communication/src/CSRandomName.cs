/*
 * Declares a field-less protobuf-net message, so it serializes to an empty body plus any unknown
 * fields kept from parsing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSRandomName")]
  [global::System.Serializable]
	public class CSRandomName : global::ProtoBuf.IExtensible
	{
		public CSRandomName() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
