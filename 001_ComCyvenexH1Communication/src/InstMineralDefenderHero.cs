/*
 * Declares no fields of its own, so every field that arrives for this message is kept as unknown
 * data in the extension object and written back unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstMineralDefenderHero")]
  [global::System.Serializable]
	public class InstMineralDefenderHero : global::ProtoBuf.IExtensible
	{
		public InstMineralDefenderHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
