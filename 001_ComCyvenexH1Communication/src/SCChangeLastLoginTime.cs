/*
 * A message with no declared fields; an empty byte payload deserializes to a valid instance, and
 * unknown tags are kept for re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChangeLastLoginTime")]
  [global::System.Serializable]
	public class SCChangeLastLoginTime : global::ProtoBuf.IExtensible
	{
		public SCChangeLastLoginTime() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
