/*
 * Defines SCQuickLogin, a protobuf message that declares no fields. Received tags are stored in
 * the extension object and survive re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCQuickLogin")]
  [global::System.Serializable]
	public class SCQuickLogin : global::ProtoBuf.IExtensible
	{
		public SCQuickLogin() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
