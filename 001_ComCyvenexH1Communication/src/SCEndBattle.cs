/*
 * An empty message contract; a bare instance writes no field bytes, and undeclared tags received
 * are kept for round-tripping.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEndBattle")]
  [global::System.Serializable]
	public class SCEndBattle : global::ProtoBuf.IExtensible
	{
		public SCEndBattle() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
