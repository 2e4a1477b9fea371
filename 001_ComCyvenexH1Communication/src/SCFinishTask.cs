/*
 * An empty message type whose serialized form has no declared fields; extra incoming tags survive
 * in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCFinishTask")]
  [global::System.Serializable]
	public class SCFinishTask : global::ProtoBuf.IExtensible
	{
		public SCFinishTask() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
