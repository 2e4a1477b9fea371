/*
 * SCViewDefendHistory is a protobuf contract with no declared members, keeping any incoming fields
 * in extensionObject; the serializer table places it at 441.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCViewDefendHistory")]
  [global::System.Serializable]
	public class SCViewDefendHistory : global::ProtoBuf.IExtensible
	{
		public SCViewDefendHistory() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
