/*
 * Declares a protobuf-net message contract. Each public property wraps a private backing field,
 * and its ProtoMember attribute ties it to one wire field number. Ints go out as varints, floats
 * as four fixed bytes, strings as a length prefix plus UTF-8, and bools as one-byte varints. A
 * value equal to its DefaultValue is left off the wire. A reader that misses a field keeps the
 * initializer, so each initializer must match its DefaultValue for a round trip to give back what
 * was set. Field numbers not declared here are kept in the extension store on read and written out
 * again on the next write.
 */
namespace Com.Cyvenex.H1.Communication {
    /// <summary>
    /// Skill row for a hero, carrying timing, targeting, experience and media fields. The field
    /// numbers 1 to 34 are its identity on the wire, so inserting a field means taking a new
    /// number, never shifting existing ones.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroSkill")]
    public class DictHeroSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. It is created only when GetExtensionObject is called with createIfMissing
        /// true, which the deserializer does when it meets a field number this class does not
        /// declare. It then holds those raw bytes, so they survive a read-then-write through this
        /// class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Parameterless and empty. protobuf-net by default creates an instance through it before
        /// filling fields, so whatever the field initializers set is what an absent wire field
        /// leaves behind.
        /// </summary>
        public DictHeroSkill() {}
        
        /// <summary>
        /// Written as a varint after key byte 0x08 (field 1, wire type 0). For example, 300 becomes
        /// 0x08 0xAC 0x02, three bytes. 0 equals the DefaultValue and is not written at all. A
        /// negative value is sign-extended to 64 bits under TwosComplement and takes ten payload
        /// bytes.
        /// </summary>
        private int _HSId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        private int _SCId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SCId
        {
            get { return _SCId; }
            set { _SCId = value; }
        }
        /// <summary>
        /// Has the same name and type as HeroId in the other contracts in this namespace, but here
        /// it sits at field number 3, and nothing in this class ties it to those.
        /// </summary>
        private int _HeroId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        /// <summary>
        /// Sent as key 0x22 (field 4, wire type 2), then a varint byte length, then the UTF-8
        /// bytes. For example, "Slash" takes 0x22 0x05 plus five bytes. An empty string matches the
        /// DefaultValue and is omitted, so a reader cannot tell empty from absent; both come back
        /// as "".
        /// </summary>
        private string _SkillName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SkillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillName
        {
            get { return _SkillName; }
            set { _SkillName = value; }
        }
        private string _SkillDesc = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SkillDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillDesc
        {
            get { return _SkillDesc; }
            set { _SkillDesc = value; }
        }
        private int _SkillSeq = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SkillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SkillSeq
        {
            get { return _SkillSeq; }
            set { _SkillSeq = value; }
        }
        /// <summary>
        /// FixedSize floats go out as wire type 5: key 0x3D for field 7, then four little-endian
        /// IEEE 754 bytes. So 0.5f and 12345.678f both cost five bytes, while 0f matches the
        /// default and is skipped.
        /// </summary>
        private float _AnimationTime = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AnimationTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float AnimationTime
        {
            get { return _AnimationTime; }
            set { _AnimationTime = value; }
        }
        private float _ReleaseTime = default(float);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ReleaseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ReleaseTime
        {
            get { return _ReleaseTime; }
            set { _ReleaseTime = value; }
        }
        private float _CDTime = default(float);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"CDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float CDTime
        {
            get { return _CDTime; }
            set { _CDTime = value; }
        }
        private float _BeforeCDTime = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BeforeCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float BeforeCDTime
        {
            get { return _BeforeCDTime; }
            set { _BeforeCDTime = value; }
        }
        private float _AfterCDTime = default(float);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AfterCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float AfterCDTime
        {
            get { return _AfterCDTime; }
            set { _AfterCDTime = value; }
        }
        private float _StartCDTime = default(float);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"StartCDTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float StartCDTime
        {
            get { return _StartCDTime; }
            set { _StartCDTime = value; }
        }
        private float _SelectTargetRange = default(float);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"SelectTargetRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float SelectTargetRange
        {
            get { return _SelectTargetRange; }
            set { _SelectTargetRange = value; }
        }
        private string _HeroAnimation = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"HeroAnimation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HeroAnimation
        {
            get { return _HeroAnimation; }
            set { _HeroAnimation = value; }
        }
        /// <summary>
        /// Field 15 is the last number whose key fits in one byte, because (15 &lt;&lt; 3) | 0 =
        /// 120 is below 128.
        /// </summary>
        private int _LessThanHeroLevel = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"LessThanHeroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LessThanHeroLevel
        {
            get { return _LessThanHeroLevel; }
            set { _LessThanHeroLevel = value; }
        }
        /// <summary>
        /// The key here is (16 &lt;&lt; 3) | 0 = 128, which as a varint is 0x80 0x01. Every field
        /// from 16 to 34 therefore pays one extra key byte for each value that differs from its
        /// default.
        /// </summary>
        private int _DefaultFightExp = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"DefaultFightExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DefaultFightExp
        {
            get { return _DefaultFightExp; }
            set { _DefaultFightExp = value; }
        }
        private int _GrowUpFightExp = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"GrowUpFightExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GrowUpFightExp
        {
            get { return _GrowUpFightExp; }
            set { _GrowUpFightExp = value; }
        }
        private int _ReleaseWeight = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ReleaseWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReleaseWeight
        {
            get { return _ReleaseWeight; }
            set { _ReleaseWeight = value; }
        }
        private float _PauseStartTime = default(float);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"PauseStartTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PauseStartTime
        {
            get { return _PauseStartTime; }
            set { _PauseStartTime = value; }
        }
        private float _PauseEndTime = default(float);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"PauseEndTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PauseEndTime
        {
            get { return _PauseEndTime; }
            set { _PauseEndTime = value; }
        }
        private int _HQId = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQId
        {
            get { return _HQId; }
            set { _HQId = value; }
        }
        /// <summary>
        /// A plain bool with DefaultValue false, so only true reaches the wire, as 0xB0 0x01
        /// followed by 0x01, three bytes. A false value and an absent field read back the same.
        /// </summary>
        private bool _ReplaceNormalAttack = default(bool);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ReplaceNormalAttack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ReplaceNormalAttack
        {
            get { return _ReplaceNormalAttack; }
            set { _ReplaceNormalAttack = value; }
        }
        private bool _CanBeSilence = default(bool);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"CanBeSilence", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool CanBeSilence
        {
            get { return _CanBeSilence; }
            set { _CanBeSilence = value; }
        }
        private string _ResourceName = "";
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ResourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ResourceName
        {
            get { return _ResourceName; }
            set { _ResourceName = value; }
        }
        private string _SkillAudio = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"SkillAudio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillAudio
        {
            get { return _SkillAudio; }
            set { _SkillAudio = value; }
        }
        private string _SkillImage = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"SkillImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SkillImage
        {
            get { return _SkillImage; }
            set { _SkillImage = value; }
        }
        private int _Guide = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"Guide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Guide
        {
            get { return _Guide; }
            set { _Guide = value; }
        }
        private int _AttributeState = default(int);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"AttributeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AttributeState
        {
            get { return _AttributeState; }
            set { _AttributeState = value; }
        }
        /// <summary>
        /// Nullable and without a DefaultValue attribute, unlike the plain bools above. Null is not
        /// written, but false is, as 0xE8 0x01 then 0x00. A reader can therefore tell an explicit
        /// false from a missing field, which stays null.
        /// </summary>
        private bool? _LockState;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"LockState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? LockState
        {
            get { return _LockState; }
            set { _LockState = value; }
        }
        /// <summary>
        /// Behaves the same way as LockState, with three states, so code that reads it has to
        /// handle null as well as true and false.
        /// </summary>
        private bool? _Interruption;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"Interruption", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? Interruption
        {
            get { return _Interruption; }
            set { _Interruption = value; }
        }
        private float _Power = default(float);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"Power", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
        private float _PriorityCoefficient = default(float);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"PriorityCoefficient", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float PriorityCoefficient
        {
            get { return _PriorityCoefficient; }
            set { _PriorityCoefficient = value; }
        }
        private float _DelaySound = default(float);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"DelaySound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float DelaySound
        {
            get { return _DelaySound; }
            set { _DelaySound = value; }
        }
        /// <summary>
        /// This is the highest field number in use. Its key is (34 &lt;&lt; 3) | 5 = 277, which is
        /// written as the varint 0x95 0x02 ahead of the four float bytes.
        /// </summary>
        private float _Armor = default(float);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"Armor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float Armor
        {
            get { return _Armor; }
            set { _Armor = value; }
        }
        /// <summary>
        /// An explicit interface member, so it can only be reached through an IExtensible
        /// reference. It passes the private field by ref so that Extensible.GetExtensionObject can
        /// create the store and assign it on first demand when createIfMissing is true. With false,
        /// it returns what is stored, which is null if no unknown field has been read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
