/*
 * Carries an int field hasDefendPower and two repeated lists of nested messages, mineralInfos and
 * playerDeadInfo, at tags 1 to 3. The lists are independent: nothing pairs an entry in one with an
 * entry in the other, and either may be empty while the other is not.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskPlayerMineralList")]
  [global::System.Serializable]
	public class SCAskPlayerMineralList : global::ProtoBuf.IExtensible
	{
		public SCAskPlayerMineralList() {}

		/// <summary>
		/// The name reads like a flag but the type is an int; nothing here limits it to 0 or 1, and
		/// 0 is not written.
		/// </summary>
		private int _hasDefendPower = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="hasDefendPower", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int hasDefendPower
    {
			get { return _hasDefendPower; }
      set { _hasDefendPower = value; }
    }

		/// <summary>
		/// Readonly and never null; each decoded MineralInfo is appended in stream order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralInfo> _mineralInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralInfo>();
    [global::ProtoBuf.ProtoMember(2, Name="mineralInfos", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralInfo> mineralInfos
    {
      get { return _mineralInfos; }
    }

		/// <summary>
		/// Filled in place when reading, like mineralInfos; its elements are written under key (3
		/// &lt;&lt; 3) | 2 = 26.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord> _playerDeadInfo = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord>();
    [global::ProtoBuf.ProtoMember(3, Name="playerDeadInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstAttackDeadHeroRecord> playerDeadInfo
    {
      get { return _playerDeadInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
