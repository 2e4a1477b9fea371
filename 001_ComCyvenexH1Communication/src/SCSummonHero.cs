/*
 * SCSummonHero declares no fields, so a decoded message holds only what protobuf-net stores in
 * extensionObject; the serializer table gives it index 436.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCSummonHero")]
  [global::System.Serializable]
	public class SCSummonHero : global::ProtoBuf.IExtensible
	{
		public SCSummonHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
