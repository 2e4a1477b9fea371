/*
 * Has no ProtoMember fields, so serializing it produces nothing, while GetExtensionObject creates
 * on demand the store holding fields this class does not declare.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="BattleHero")]
  [global::System.Serializable]
	public class BattleHero : global::ProtoBuf.IExtensible
	{
		public BattleHero() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
