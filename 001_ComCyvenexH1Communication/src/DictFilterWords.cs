/*
 * Declares DictFilterWords as a protobuf-net contract with no members; fields it does not
 * recognise are kept in extensionObject across a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictFilterWords")]
  [global::System.Serializable]
	public class DictFilterWords : global::ProtoBuf.IExtensible
	{
		public DictFilterWords() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
