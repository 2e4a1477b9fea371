/*
 * Declares no fields, so instances serialize to no field bytes; extra tags sent by a peer are
 * preserved in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCCreateUnion")]
  [global::System.Serializable]
	public class SCCreateUnion : global::ProtoBuf.IExtensible
	{
		public SCCreateUnion() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
