/*
 * Defines SCReCharge, an empty protobuf message. Tags present on the wire are kept in the
 * extension object so they can be written again.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCReCharge")]
  [global::System.Serializable]
	public class SCReCharge : global::ProtoBuf.IExtensible
	{
		public SCReCharge() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
