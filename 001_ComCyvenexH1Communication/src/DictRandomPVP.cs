/*
 * Declares DictRandomPVP as a serializable protobuf-net contract with no members of its own, so
 * every incoming field is kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictRandomPVP")]
  [global::System.Serializable]
	public class DictRandomPVP : global::ProtoBuf.IExtensible
	{
		public DictRandomPVP() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
