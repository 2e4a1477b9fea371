/*
 * Declares the protobuf-net contract DictHero: 27 optional fields numbered 1 to 27, each a private
 * backing field behind a plain get/set property that does no checking. Ints travel as varints,
 * floats as four fixed bytes, strings as length-prefixed UTF-8, and the single bool as a varint.
 * Any value equal to its DefaultValue is left out of the message. Reading starts from the
 * parameterless constructor, so omitted fields keep their initializers. Fields the contract does
 * not declare are parked in the extension store and emitted again on the next write.
 */
namespace Com.Cyvenex.H1.Communication {
    /// <summary>
    /// The Name gives the message name that protobuf-net uses, for example when it produces a
    /// .proto schema. It does not appear in the binary encoding, where fields are known only by
    /// number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHero")]
    public class DictHero : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until the serializer needs somewhere to keep unknown fields. Only
        /// GetExtensionObject below assigns it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public DictHero() {}
        
        /// <summary>
        /// Example: 1001 is written as key 0x08 followed by the varint 0xE9 0x07, three bytes in
        /// all. A value of 0 is not written and reads back as 0 from the initializer.
        /// </summary>
        private int _HeroId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        private string _HeroName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeroName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HeroName
        {
            get { return _HeroName; }
            set { _HeroName = value; }
        }
        /// <summary>
        /// Free text that is not checked against any set of values. An empty string is not sent,
        /// and a reader gets "" back from the initializer.
        /// </summary>
        private string _HeroSex = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroSex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HeroSex
        {
            get { return _HeroSex; }
            set { _HeroSex = value; }
        }
        private int _CareerId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CareerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CareerId
        {
            get { return _CareerId; }
            set { _CareerId = value; }
        }
        private int _DefaultStarId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DefaultStarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DefaultStarId
        {
            get { return _DefaultStarId; }
            set { _DefaultStarId = value; }
        }
        /// <summary>
        /// Fields 6 to 14 are all FixedSize floats. Each of the nine costs one key byte plus four
        /// value bytes, so together they take at most 45 bytes, and less for each one left at 0f.
        /// </summary>
        private float _DefaultSTR = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DefaultSTR", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultSTR
        {
            get { return _DefaultSTR; }
            set { _DefaultSTR = value; }
        }
        private float _DefaultAGI = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DefaultAGI", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultAGI
        {
            get { return _DefaultAGI; }
            set { _DefaultAGI = value; }
        }
        private float _DefaultINT = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"DefaultINT", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultINT
        {
            get { return _DefaultINT; }
            set { _DefaultINT = value; }
        }
        private float _DefaultPhyATK = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"DefaultPhyATK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultPhyATK
        {
            get { return _DefaultPhyATK; }
            set { _DefaultPhyATK = value; }
        }
        private float _DefaultMagATK = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DefaultMagATK", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultMagATK
        {
            get { return _DefaultMagATK; }
            set { _DefaultMagATK = value; }
        }
        private float _DefaultPhyDEF = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"DefaultPhyDEF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultPhyDEF
        {
            get { return _DefaultPhyDEF; }
            set { _DefaultPhyDEF = value; }
        }
        private float _DefaultMagDEF = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"DefaultMagDEF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultMagDEF
        {
            get { return _DefaultMagDEF; }
            set { _DefaultMagDEF = value; }
        }
        private float _DefaultHP = default(float);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"DefaultHP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultHP
        {
            get { return _DefaultHP; }
            set { _DefaultHP = value; }
        }
        private float _DefaultPhyCrit = default(float);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"DefaultPhyCrit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DefaultPhyCrit
        {
            get { return _DefaultPhyCrit; }
            set { _DefaultPhyCrit = value; }
        }
        /// <summary>
        /// Field 15 is the last field here with a one-byte key, 0x78.
        /// </summary>
        private int _StarGoodsId = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"StarGoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarGoodsId
        {
            get { return _StarGoodsId; }
            set { _StarGoodsId = value; }
        }
        /// <summary>
        /// From field 16 on, keys take two bytes. For example, GoldNum = 200 is written as 0x80
        /// 0x01 0xC8 0x01, four bytes, because 200 itself also needs a two-byte varint.
        /// </summary>
        private int _GoldNum = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"GoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GoldNum
        {
            get { return _GoldNum; }
            set { _GoldNum = value; }
        }
        private string _HeroDesc = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"HeroDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HeroDesc
        {
            get { return _HeroDesc; }
            set { _HeroDesc = value; }
        }
        private string _Voiceover = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Voiceover", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Voiceover
        {
            get { return _Voiceover; }
            set { _Voiceover = value; }
        }
        private int _BattlePos = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"BattlePos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattlePos
        {
            get { return _BattlePos; }
            set { _BattlePos = value; }
        }
        private int _BattlePosWeight = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"BattlePosWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int BattlePosWeight
        {
            get { return _BattlePosWeight; }
            set { _BattlePosWeight = value; }
        }
        /// <summary>
        /// Fields 21 to 23 are floats whose keys need two bytes. Field 21 uses (21 &lt;&lt; 3) | 5
        /// = 173, written as 0xAD 0x01, so a nonzero value costs six bytes.
        /// </summary>
        private float _Height = default(float);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        private float _Speed = default(float);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
        private float _HalfWidth = default(float);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"HalfWidth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float HalfWidth
        {
            get { return _HalfWidth; }
            set { _HalfWidth = value; }
        }
        /// <summary>
        /// With DefaultValue false, only true is written. A false value and a missing field both
        /// read back as false, unlike the nullable bools in DictHeroSkill.
        /// </summary>
        private bool _IsShow = default(bool);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"IsShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsShow
        {
            get { return _IsShow; }
            set { _IsShow = value; }
        }
        /// <summary>
        /// Has the same name as a field in DictHeroSkill, but here it is field 25. Field numbers
        /// are scoped to each message, so the two are unrelated on the wire.
        /// </summary>
        private string _ResourceName = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ResourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResourceName
        {
            get { return _ResourceName; }
            set { _ResourceName = value; }
        }
        private int _TypeClassId = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"TypeClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TypeClassId
        {
            get { return _TypeClassId; }
            set { _TypeClassId = value; }
        }
        private string _DeadVoiceName = "";
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"DeadVoiceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DeadVoiceName
        {
            get { return _DeadVoiceName; }
            set { _DeadVoiceName = value; }
        }
        /// <summary>
        /// Returns the unknown-field store for this instance. It creates the store only when
        /// createIfMissing is true and none exists yet; otherwise it returns the stored reference,
        /// which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
