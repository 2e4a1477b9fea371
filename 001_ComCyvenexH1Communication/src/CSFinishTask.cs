/*
 * Declares a protobuf-net message with no fields, so its encoded body is empty apart from any
 * unknown fields it kept from parsing.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSFinishTask")]
  [global::System.Serializable]
	public class CSFinishTask : global::ProtoBuf.IExtensible
	{
		public CSFinishTask() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
