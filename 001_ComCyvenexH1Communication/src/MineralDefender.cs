/*
 * Defines a protobuf-net message that mixes ints, strings, two fixed-size floats and two nested
 * message references. The scalar fields are omitted when they hold their defaults. The reference
 * fields are omitted when null, so a reader cannot tell an explicit default from an absent field.
 * MineralInfo holds a list of these objects.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="MineralDefender")]
  [global::System.Serializable]
	public class MineralDefender : global::ProtoBuf.IExtensible
	{
		public MineralDefender() {}

		/// <summary>
		/// The lower-case property names match their contract names exactly, and the tags, not the
		/// names, decide the wire layout.
		/// </summary>
		private int _heroIcon = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="heroIcon", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int heroIcon
    {
			get { return _heroIcon; }
      set { _heroIcon = value; }
    }

		private int _playerLev = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="playerLev", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int playerLev
    {
			get { return _playerLev; }
      set { _playerLev = value; }
    }

		private string _playerName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="playerName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
			get { return _playerName; }
      set { _playerName = value; }
    }

		private string _fromGuild = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="fromGuild", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string fromGuild
    {
			get { return _fromGuild; }
      set { _fromGuild = value; }
    }

		private float _alreadyProductNum = default(float);
    /// <summary>
    /// alreadyProductNum and myProductSpeed are written as four-byte fixed32 values whenever they
    /// are nonzero. They are floats, so fractional amounts are approximations.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="alreadyProductNum", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float alreadyProductNum
    {
			get { return _alreadyProductNum; }
      set { _alreadyProductNum = value; }
    }

		private float _myProductSpeed = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="myProductSpeed", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float myProductSpeed
    {
			get { return _myProductSpeed; }
      set { _myProductSpeed = value; }
    }

		private Com.Cyvenex.H1.Communication.PlayerFightingObj _defenderFightObj = null;
    /// <summary>
    /// When non-null, the value is written as a length-prefixed nested message under tag 7. It
    /// stays null after reading unless tag 7 was present, so callers must check for null before
    /// using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="defenderFightObj", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerFightingObj defenderFightObj
    {
			get { return _defenderFightObj; }
      set { _defenderFightObj = value; }
    }

		private Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer _defenders = null;
    /// <summary>
    /// This is a single nested object, not a collection, despite the plural name. Like
    /// defenderFightObj, it is null when tag 8 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="defenders", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstMineralDefenderPlayer defenders
    {
			get { return _defenders; }
      set { _defenders = value; }
    }

    /// <summary>
    /// Holds unknown-tag data for round-tripping.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
