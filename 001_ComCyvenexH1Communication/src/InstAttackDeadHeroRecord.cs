/*
 * A protobuf-net message that pairs a HeroId with two float values, CurrentHp and CurrentMp, as
 * fields 1 to 3. Any field equal to zero is omitted on the wire and reads back as zero, and
 * unknown fields go to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstAttackDeadHeroRecord")]
  [global::System.Serializable]
	public class InstAttackDeadHeroRecord : global::ProtoBuf.IExtensible
	{
		public InstAttackDeadHeroRecord() {}

		/// <summary>
		/// Varint encoded; a HeroId of 0 is indistinguishable from a missing id after a round trip.
		/// </summary>
		private int _HeroId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		/// <summary>
		/// Each float takes four bytes when written; a value of 0.0 is dropped as the default.
		/// </summary>
		private float _CurrentHp = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="CurrentHp", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float CurrentHp
    {
			get { return _CurrentHp; }
      set { _CurrentHp = value; }
    }

		private float _CurrentMp = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="CurrentMp", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float CurrentMp
    {
			get { return _CurrentMp; }
      set { _CurrentMp = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
