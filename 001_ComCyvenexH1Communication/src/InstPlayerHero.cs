/*
 * Stores one hero's values as a protobuf-net message with five int fields and one long, numbered 1
 * to 6, all optional with a zero default. The binary wire carries only field numbers, so those
 * numbers and their types must stay as they are for existing data to decode.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerHero")]
  [global::System.Serializable]
	public class InstPlayerHero : global::ProtoBuf.IExtensible
	{
		public InstPlayerHero() {}

		/// <summary>
		/// Field 1, tag byte 8; a HeroId of 0 is never sent, so 0 cannot be told apart from an
		/// unset value.
		/// </summary>
		private int _HeroId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		private int _LevelExp = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="LevelExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelExp
    {
			get { return _LevelExp; }
      set { _LevelExp = value; }
    }

		private int _QuailtyId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="QuailtyId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int QuailtyId
    {
			get { return _QuailtyId; }
      set { _QuailtyId = value; }
    }

		private int _StarId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="StarId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int StarId
    {
			get { return _StarId; }
      set { _StarId = value; }
    }

		private int _SoulStone = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="SoulStone", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SoulStone
    {
			get { return _SoulStone; }
      set { _SoulStone = value; }
    }

		/// <summary>
		/// The only long in this class; its varint grows with magnitude, so a value around 10^12
		/// needs 40 bits and therefore six bytes, and values above int.MaxValue would not fit any
		/// of the int members.
		/// </summary>
		private long _LastUpStarTime = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LastUpStarTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LastUpStarTime
    {
			get { return _LastUpStarTime; }
      set { _LastUpStarTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
