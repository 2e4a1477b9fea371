/*
 * Gives DictDenominator a protobuf-net contract with no fields; GetExtensionObject creates the
 * extension store only when it is asked with createIfMissing true.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictDenominator")]
  [global::System.Serializable]
	public class DictDenominator : global::ProtoBuf.IExtensible
	{
		public DictDenominator() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
