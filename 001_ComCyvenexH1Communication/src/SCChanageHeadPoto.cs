/*
 * A message type with no declared fields; a default instance serializes to zero field bytes, and
 * unrecognized tags are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChanageHeadPoto")]
  [global::System.Serializable]
	public class SCChanageHeadPoto : global::ProtoBuf.IExtensible
	{
		public SCChanageHeadPoto() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
