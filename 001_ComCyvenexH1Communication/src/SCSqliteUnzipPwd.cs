/*
 * Defines SCSqliteUnzipPwd, a protobuf message that declares no fields. Tags it receives are held
 * only in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSqliteUnzipPwd")]
  [global::System.Serializable]
	public class SCSqliteUnzipPwd : global::ProtoBuf.IExtensible
	{
		public SCSqliteUnzipPwd() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
