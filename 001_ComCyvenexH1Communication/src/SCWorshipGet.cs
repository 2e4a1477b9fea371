/*
 * SCWorshipGet declares no members, so its decoded content lives only in extensionObject through
 * the IExtensible hook; the serializer table indexes it at 443.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCWorshipGet")]
  [global::System.Serializable]
	public class SCWorshipGet : global::ProtoBuf.IExtensible
	{
		public SCWorshipGet() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
