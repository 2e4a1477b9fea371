/*
 * Declares a field-less protobuf-net message; it serializes to an empty body and keeps unknown
 * fields for a faithful round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSInitArena")]
  [global::System.Serializable]
	public class CSInitArena : global::ProtoBuf.IExtensible
	{
		public CSInitArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
