/*
 * UnionShow has no declared fields and keeps received data in extensionObject; at index 450 it is
 * the last entry in the serializer table.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="UnionShow")]
  [global::System.Serializable]
	public class UnionShow : global::ProtoBuf.IExtensible
	{
		public UnionShow() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
