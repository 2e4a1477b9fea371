/*
 * Carries six integer values for one hero equipment entry as a protobuf-net message, each held in
 * a private field behind a plain get/set property. Members are encoded by field number, and any
 * member still equal to its DefaultValue of 0 is left out of the output, so an all-zero instance
 * serializes to zero bytes. Fields the class does not declare are kept in the extension object and
 * written back out unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstHeroEquip")]
  [global::System.Serializable]
	public class InstHeroEquip : global::ProtoBuf.IExtensible
	{
		public InstHeroEquip() {}

		/// <summary>
		/// Field 1 is a varint with tag byte (1 &lt;&lt; 3) | 0 = 8; a value of 300 takes two bytes
		/// after the tag, while a negative value takes ten because TwosComplement sign-extends it
		/// to 64 bits.
		/// </summary>
		private int _HeroId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		private int _GoodsId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="GoodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsId
    {
			get { return _GoodsId; }
      set { _GoodsId = value; }
    }

		private int _EquipPosition = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="EquipPosition", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int EquipPosition
    {
			get { return _EquipPosition; }
      set { _EquipPosition = value; }
    }

		private int _EquipStone = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="EquipStone", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int EquipStone
    {
			get { return _EquipStone; }
      set { _EquipStone = value; }
    }

		private int _AddLevel = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="AddLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int AddLevel
    {
			get { return _AddLevel; }
      set { _AddLevel = value; }
    }

		private int _EquipQuality = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="EquipQuality", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int EquipQuality
    {
			get { return _EquipQuality; }
      set { _EquipQuality = value; }
    }

    /// <summary>
    /// Holds unknown fields read from the wire; it stays null until protobuf-net calls
    /// GetExtensionObject with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
