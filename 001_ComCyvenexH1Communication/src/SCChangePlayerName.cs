/*
 * A fieldless contract whose instances write no field bytes; the extension object keeps any tags
 * sent by a peer that declares more fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChangePlayerName")]
  [global::System.Serializable]
	public class SCChangePlayerName : global::ProtoBuf.IExtensible
	{
		public SCChangePlayerName() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
