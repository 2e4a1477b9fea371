/*
 * A message contract with no members of its own; an empty payload decodes to a valid instance, and
 * unknown tags are kept.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCExpeditionEmploy")]
  [global::System.Serializable]
	public class SCExpeditionEmploy : global::ProtoBuf.IExtensible
	{
		public SCExpeditionEmploy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
