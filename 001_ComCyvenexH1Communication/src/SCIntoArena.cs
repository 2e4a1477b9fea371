/*
 * Declares SCIntoArena, an empty protobuf message. Whatever tags it receives are stored in the
 * extension object and written back on serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCIntoArena")]
  [global::System.Serializable]
	public class SCIntoArena : global::ProtoBuf.IExtensible
	{
		public SCIntoArena() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
