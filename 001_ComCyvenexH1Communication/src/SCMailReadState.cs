/*
 * Defines SCMailReadState as a protobuf message without fields. Any tags on the wire are stored
 * only in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCMailReadState")]
  [global::System.Serializable]
	public class SCMailReadState : global::ProtoBuf.IExtensible
	{
		public SCMailReadState() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
