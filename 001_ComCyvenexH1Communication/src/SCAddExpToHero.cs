/*
 * Declares a protobuf-net message with no fields; its encoded body is empty, and unrecognized
 * fields that arrive are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAddExpToHero")]
  [global::System.Serializable]
	public class SCAddExpToHero : global::ProtoBuf.IExtensible
	{
		public SCAddExpToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
