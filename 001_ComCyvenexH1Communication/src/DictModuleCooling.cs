/*
 * Declares DictModuleCooling as a protobuf-net contract with no members; fields it does not
 * recognise are kept in extensionObject across a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictModuleCooling")]
  [global::System.Serializable]
	public class DictModuleCooling : global::ProtoBuf.IExtensible
	{
		public DictModuleCooling() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
