/*
 * An empty contract whose instances carry no declared data; unrecognized incoming tags are kept
 * and written back out on re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEquipsToHero")]
  [global::System.Serializable]
	public class SCEquipsToHero : global::ProtoBuf.IExtensible
	{
		public SCEquipsToHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
