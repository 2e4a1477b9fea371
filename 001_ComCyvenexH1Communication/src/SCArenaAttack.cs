/*
 * Carries two int seeds and an optional nested PlayerFightingObj, tags 1 to 3, and contains no
 * logic of its own.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCArenaAttack")]
  [global::System.Serializable]
	public class SCArenaAttack : global::ProtoBuf.IExtensible
	{
		public SCArenaAttack() {}

		/// <summary>
		/// seed and randomSeed are independent ints; a value of 0 equals the default and is not
		/// written, so it cannot be told apart from an unset field.
		/// </summary>
		private int _seed = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="seed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int seed
    {
			get { return _seed; }
      set { _seed = value; }
    }

		private int _randomSeed = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="randomSeed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int randomSeed
    {
			get { return _randomSeed; }
      set { _randomSeed = value; }
    }

		/// <summary>
		/// Null by default and then not written; when set, the nested PlayerFightingObj is written
		/// length-delimited under key (3 &lt;&lt; 3) | 2 = 26.
		/// </summary>
		private Com.Cyvenex.H1.Communication.PlayerFightingObj _playerArenReport = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="playerArenReport", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerFightingObj playerArenReport
    {
			get { return _playerArenReport; }
      set { _playerArenReport = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
