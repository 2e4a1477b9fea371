/*
 * Declares DictGoodsProp as a protobuf-net contract with no members; fields it does not recognise
 * are kept in extensionObject across a round trip.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictGoodsProp")]
  [global::System.Serializable]
	public class DictGoodsProp : global::ProtoBuf.IExtensible
	{
		public DictGoodsProp() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
