/*
 * Declares DictRechargePlatformGoods as a serializable protobuf-net contract with no members of
 * its own, so every incoming field is kept in the extension object and written back on
 * re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictRechargePlatformGoods")]
  [global::System.Serializable]
	public class DictRechargePlatformGoods : global::ProtoBuf.IExtensible
	{
		public DictRechargePlatformGoods() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
