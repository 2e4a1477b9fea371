/*
 * A protobuf-net message that declares no fields, so it encodes as an empty body; unknown incoming
 * fields are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskUnionApply")]
  [global::System.Serializable]
	public class SCAskUnionApply : global::ProtoBuf.IExtensible
	{
		public SCAskUnionApply() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
