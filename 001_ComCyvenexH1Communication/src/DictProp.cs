/*
 * Declares DictProp as a protobuf-net contract with no fields; unknown tags read from a stream are
 * kept in extensionObject and written back out.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictProp")]
  [global::System.Serializable]
	public class DictProp : global::ProtoBuf.IExtensible
	{
		public DictProp() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
