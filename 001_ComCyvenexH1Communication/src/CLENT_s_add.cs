/*
 * Defines protobuf-net message contracts, each a flat class of private backing fields exposed
 * through plain get/set properties, with no logic beyond storage. Serializer.Serialize and
 * Deserialize read the ProtoContract and ProtoMember attributes to map each property to a numbered
 * wire field, so the numbers, not the property names, decide which bytes are written and read.
 * Each class also implements IExtensible: incoming fields whose numbers the class does not declare
 * are kept in a lazily created extension object and written back when the instance is serialized
 * again. No class refers to another; they share only this serialization pattern.
 */
using System;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The Name given to ProtoContract is the message name protobuf-net uses when it emits a .proto
	/// schema; it never appears in the binary payload, so renaming it leaves existing data
	/// readable, while changing any ProtoMember number breaks it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroSkillRelease")]
	public class DictHeroSkillRelease : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields start at their type default, matching the DefaultValue attribute on the
		/// property; protobuf-net skips writing a member whose value equals that default, so an
		/// HSRId of 0 produces no bytes for field 1 and decodes back to 0.
		/// </summary>
		private int _HSRId = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint: 300 takes two bytes (0xAC 0x02) after
		/// the one-byte key 0x08 (field 1, wire type 0), while any negative value is sign-extended
		/// to 64 bits and always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSRId
		{
			get { return _HSRId; }
			set { _HSRId = value; }
		}
		private int _HSId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSId
		{
			get { return _HSId; }
			set { _HSId = value; }
		}
		private float _ReleaseTime = default(float);
		/// <summary>
		/// Floats use FixedSize, protobuf wire type 5, so a non-zero ReleaseTime costs the key byte
		/// 0x1D ((3 &lt;&lt; 3) | 5 = 29) plus exactly four little-endian bytes; 0f equals the
		/// default and is omitted, so an explicit zero and an absent field decode the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReleaseTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ReleaseTime
		{
			get { return _ReleaseTime; }
			set { _ReleaseTime = value; }
		}
		private int _NeedSkillLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NeedSkillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NeedSkillLevel
		{
			get { return _NeedSkillLevel; }
			set { _NeedSkillLevel = value; }
		}
		private int _SelfSOId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SelfSOId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SelfSOId
		{
			get { return _SelfSOId; }
			set { _SelfSOId = value; }
		}
		private int _TargetSOId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TargetSOId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TargetSOId
		{
			get { return _TargetSOId; }
			set { _TargetSOId = value; }
		}
		private bool _IsBreak = default(bool);
		/// <summary>
		/// A bool travels as a varint 0 or 1; with default false only true is written (key 0x38,
		/// then 0x01), and a reader treats a missing field 7 as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsBreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsBreak
		{
			get { return _IsBreak; }
			set { _IsBreak = value; }
		}
		private int _ProjectileARId = default(int);
		/// <summary>
		/// ProjectileARId, TerrainARId and BeHitARId are independent ints; setting one leaves the
		/// others untouched, and each one is omitted on write while it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ProjectileARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProjectileARId
		{
			get { return _ProjectileARId; }
			set { _ProjectileARId = value; }
		}
		private int _TerrainARId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TerrainARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TerrainARId
		{
			get { return _TerrainARId; }
			set { _TerrainARId = value; }
		}
		private int _BeHitARId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"BeHitARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BeHitARId
		{
			get { return _BeHitARId; }
			set { _BeHitARId = value; }
		}
		private int _SBALId = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"SBALId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SBALId
		{
			get { return _SBALId; }
			set { _SBALId = value; }
		}
		private float _BuffHitPercent = default(float);
		/// <summary>
		/// This member is a four-byte float while BuffHitPercentCorrect below is a varint int; the
		/// two wire types differ, so changing the DataFormat of either one makes data written under
		/// the old format unreadable for that field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"BuffHitPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float BuffHitPercent
		{
			get { return _BuffHitPercent; }
			set { _BuffHitPercent = value; }
		}
		private int _BuffHitPercentCorrect = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"BuffHitPercentCorrect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BuffHitPercentCorrect
		{
			get { return _BuffHitPercentCorrect; }
			set { _BuffHitPercentCorrect = value; }
		}
		private float _EffectDistance = default(float);
		/// <summary>
		/// No range checks exist on EffectDistance, EffectRange or BoomRadius: negative values,
		/// infinities and NaN are stored and sent as given, since FixedSize copies the float's 32
		/// bits directly, and NaN is not equal to the default so it is always written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"EffectDistance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float EffectDistance
		{
			get { return _EffectDistance; }
			set { _EffectDistance = value; }
		}
		private float _EffectRange = default(float);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"EffectRange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float EffectRange
		{
			get { return _EffectRange; }
			set { _EffectRange = value; }
		}
		private float _BoomRadius = default(float);
		/// <summary>
		/// Field 16 is the first whose key needs two bytes: (16 &lt;&lt; 3) | 5 = 133 exceeds 127
		/// and is written as the varint 0x85 0x01; numbers 1 to 15 fit one key byte, so renumbering
		/// across that boundary changes payload size as well as compatibility.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"BoomRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float BoomRadius
		{
			get { return _BoomRadius; }
			set { _BoomRadius = value; }
		}
		/// <summary>
		/// String members start as "" rather than null, and DefaultValue("") makes protobuf-net
		/// skip an empty string on write; the setter accepts null, which protobuf-net also does not
		/// write, so after a round trip such a member reads back as "".
		/// </summary>
		private string _BeHitAudio = "";
		/// <summary>
		/// Strings are length-delimited UTF-8: field 17 has key 138, written as 0x8A 0x01, then a
		/// varint byte count, then the bytes, so a five-character ASCII value costs 2 + 1 + 5 = 8
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"BeHitAudio", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string BeHitAudio
		{
			get { return _BeHitAudio; }
			set { _BeHitAudio = value; }
		}
		private string _AttackAudio = "";
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"AttackAudio", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string AttackAudio
		{
			get { return _AttackAudio; }
			set { _AttackAudio = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net meets an unknown field on read or a caller asks with
		/// createIfMissing true, so a message holding only declared fields carries no extension
		/// storage.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit interface implementation keeps GetExtensionObject off the public surface of
		/// the class; Extensible.GetExtensionObject takes the field by ref so it can create the
		/// extension and store it in place the first time one is needed.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// Member numbers restart at 1 inside each message: HSRId is field 2 here but field 1 in
	/// DictHeroSkillRelease, so a shared property name does not imply a shared wire position across
	/// classes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroSkillSelectTarget")]
	public class DictHeroSkillSelectTarget : global::ProtoBuf.IExtensible
	{
		private int _HSSTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSSTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSSTId
		{
			get { return _HSSTId; }
			set { _HSSTId = value; }
		}
		private int _HSRId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HSRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSRId
		{
			get { return _HSRId; }
			set { _HSRId = value; }
		}
		private int _STId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int STId
		{
			get { return _STId; }
			set { _STId = value; }
		}
		private int _SSTId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SSTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SSTId
		{
			get { return _SSTId; }
			set { _SSTId = value; }
		}
		private float _SelectNum = default(float);
		/// <summary>
		/// SelectNum is a four-byte float while TargetNum at field 8 is a varint int; a fractional
		/// SelectNum such as 1.5 survives a round trip exactly, whereas TargetNum holds only whole
		/// numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SelectNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float SelectNum
		{
			get { return _SelectNum; }
			set { _SelectNum = value; }
		}
		private string _ValType = "";
		/// <summary>
		/// ValType is free text with no validation in this class; whatever string a producer writes
		/// is read back unchanged, and giving it meaning is left to the code that reads it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
		private bool _IsMaster = default(bool);
		/// <summary>
		/// IsMaster is written only when true, as key 0x38 followed by 0x01, the same encoding as
		/// field 7 in DictHeroSkillRelease.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsMaster
		{
			get { return _IsMaster; }
			set { _IsMaster = value; }
		}
		private int _TargetNum = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TargetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TargetNum
		{
			get { return _TargetNum; }
			set { _TargetNum = value; }
		}
		/// <summary>
		/// Because unknown fields land here, a sender that adds a field 9 to this message can have
		/// it carried through an instance that is deserialized and then serialized again, instead
		/// of losing it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// The spelling DictHeroSkillTriger appears in any schema protobuf-net emits for this class, so
	/// a .proto produced from it carries that exact name; the binary data itself does not depend on
	/// it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroSkillTriger")]
	public class DictHeroSkillTriger : global::ProtoBuf.IExtensible
	{
		private int _HSTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSTId
		{
			get { return _HSTId; }
			set { _HSTId = value; }
		}
		private int _HSId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSId
		{
			get { return _HSId; }
			set { _HSId = value; }
		}
		private int _STId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int STId
		{
			get { return _STId; }
			set { _STId = value; }
		}
		private float _TigerNum = default(float);
		/// <summary>
		/// TigerNum is a 32-bit float, which holds about seven significant decimal digits: 16777217
		/// assigned here is stored as 16777216, and that is the value read back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TigerNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float TigerNum
		{
			get { return _TigerNum; }
			set { _TigerNum = value; }
		}
		private string _ValType = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// Carries three int members and three growth floats; nothing in the class checks that HSId,
	/// StarId or HeroId match records in other messages, so cross-message consistency rests on the
	/// callers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroStar")]
	public class DictHeroStar : global::ProtoBuf.IExtensible
	{
		private int _HSId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSId
		{
			get { return _HSId; }
			set { _HSId = value; }
		}
		private int _StarId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int StarId
		{
			get { return _StarId; }
			set { _StarId = value; }
		}
		private int _HeroId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HeroId
		{
			get { return _HeroId; }
			set { _HeroId = value; }
		}
		private float _GrowUpSTR = default(float);
		/// <summary>
		/// Each GrowUp member has its own key, so a record where only GrowUpINT is non-zero writes
		/// just key 0x35 ((6 &lt;&lt; 3) | 5 = 53) and four float bytes for the three floats, plus
		/// any non-zero int members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GrowUpSTR", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float GrowUpSTR
		{
			get { return _GrowUpSTR; }
			set { _GrowUpSTR = value; }
		}
		private float _GrowUpAGI = default(float);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GrowUpAGI", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float GrowUpAGI
		{
			get { return _GrowUpAGI; }
			set { _GrowUpAGI = value; }
		}
		private float _GrowUpINT = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GrowUpINT", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float GrowUpINT
		{
			get { return _GrowUpINT; }
			set { _GrowUpINT = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// Holds StarId, LevelId and FightPower side by side; nothing here stops two instances from
	/// carrying the same StarId and LevelId, so code that indexes a list of them by that pair has
	/// to deal with duplicates.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroStarLevelFightPower")]
	public class DictHeroStarLevelFightPower : global::ProtoBuf.IExtensible
	{
		private int _HSLFId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HSLFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HSLFId
		{
			get { return _HSLFId; }
			set { _HSLFId = value; }
		}
		private int _StarId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"StarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int StarId
		{
			get { return _StarId; }
			set { _StarId = value; }
		}
		private int _LevelId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LevelId
		{
			get { return _LevelId; }
			set { _LevelId = value; }
		}
		private int _FightPower = default(int);
		/// <summary>
		/// FightPower is a 32-bit int, so it cannot exceed 2147483647; that largest value takes
		/// five varint bytes after key 0x20 (field 4, wire type 0).
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FightPower
		{
			get { return _FightPower; }
			set { _FightPower = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// One int and two strings; each member is skipped on write while it holds its default of 0 or
	/// "".
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroType")]
	public class DictHeroType : global::ProtoBuf.IExtensible
	{
		private int _HTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int HTId
		{
			get { return _HTId; }
			set { _HTId = value; }
		}
		private string _HTName = "";
		/// <summary>
		/// The length prefix counts UTF-8 bytes, not characters: a name of three two-byte
		/// characters is sent with length 6, and there is no length cap in this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HTName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string HTName
		{
			get { return _HTName; }
			set { _HTName = value; }
		}
		private string _StaticName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StaticName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string StaticName
		{
			get { return _StaticName; }
			set { _StaticName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// All four members are ints under TwosComplement, so an instance with every member at 0
	/// serializes to zero bytes, and deserializing an empty buffer yields such an instance.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictLevel")]
	public class DictLevel : global::ProtoBuf.IExtensible
	{
		private int _LevelId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LevelId
		{
			get { return _LevelId; }
			set { _LevelId = value; }
		}
		private int _LevelNum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LevelNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LevelNum
		{
			get { return _LevelNum; }
			set { _LevelNum = value; }
		}
		private int _LevelExp = default(int);
		/// <summary>
		/// LevelExp is an int, so summing several values in int arithmetic can overflow: three
		/// values of 800000000 total 2400000000, above the int maximum of 2147483647, and wrap to a
		/// negative number in an unchecked context.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LevelExp
		{
			get { return _LevelExp; }
			set { _LevelExp = value; }
		}
		private int _NeedPlayerLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NeedPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NeedPlayerLevel
		{
			get { return _NeedPlayerLevel; }
			set { _NeedPlayerLevel = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// Mixes five int members with one float, ValNum; a small int such as 7 costs one varint byte
	/// after its key, while ValNum costs four bytes whenever it is non-zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictLevelGift")]
	public class DictLevelGift : global::ProtoBuf.IExtensible
	{
		private int _LGId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LGId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LGId
		{
			get { return _LGId; }
			set { _LGId = value; }
		}
		private int _LID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LID
		{
			get { return _LID; }
			set { _LID = value; }
		}
		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}
		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}
		private float _ValNum = default(float);
		/// <summary>
		/// As a float, ValNum stores 0.1 as the nearest representable value, about 0.100000001, so
		/// comparing it for equality with a decimal amount can fail by that rounding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// An int key and two strings; Title and Content are stored exactly as assigned, with no
	/// formatting or placeholder handling in this class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictMailBoTemplate")]
	public class DictMailBoTemplate : global::ProtoBuf.IExtensible
	{
		private int _MTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MTId
		{
			get { return _MTId; }
			set { _MTId = value; }
		}
		private string _Title = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		private string _Content = "";
		/// <summary>
		/// A long Content grows its length prefix: up to 127 UTF-8 bytes take a one-byte length,
		/// 128 to 16383 bytes take two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  			
	/// <summary>
	/// Fifteen members numbered 1 to 15, all optional; every number fits a one-byte key, the
	/// largest being (15 &lt;&lt; 3) | 0 = 120.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictMineral")]
	public class DictMineral : global::ProtoBuf.IExtensible
	{
		private int _MId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MId
		{
			get { return _MId; }
			set { _MId = value; }
		}
		private string _MName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MName
		{
			get { return _MName; }
			set { _MName = value; }
		}
		private int _MClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MClassId
		{
			get { return _MClassId; }
			set { _MClassId = value; }
		}
		private int _MPropId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MPropId
		{
			get { return _MPropId; }
			set { _MPropId = value; }
		}
		private int _MNum = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MNum
		{
			get { return _MNum; }
			set { _MNum = value; }
		}
		private float _PerHeroSpeed = default(float);
		/// <summary>
		/// PerHeroSpeed and ProductCount are floats while MNum and the other counts are ints, so
		/// mixing them promotes to float: MNum 3 times PerHeroSpeed 2.5 gives 7.5, truncated only
		/// if the result is cast back to int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PerHeroSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float PerHeroSpeed
		{
			get { return _PerHeroSpeed; }
			set { _PerHeroSpeed = value; }
		}
		private float _ProductCount = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ProductCount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float ProductCount
		{
			get { return _ProductCount; }
			set { _ProductCount = value; }
		}
		private int _ProductClassId = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ProductClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProductClassId
		{
			get { return _ProductClassId; }
			set { _ProductClassId = value; }
		}
		private int _ProductPropId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ProductPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProductPropId
		{
			get { return _ProductPropId; }
			set { _ProductPropId = value; }
		}
		private int _ProductObjId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ProductObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProductObjId
		{
			get { return _ProductObjId; }
			set { _ProductObjId = value; }
		}
		private int _PLevLimit = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"PLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PLevLimit
		{
			get { return _PLevLimit; }
			set { _PLevLimit = value; }
		}
		private int _Weight = default(int);
		/// <summary>
		/// Weight is a signed int and the class accepts zero or negative values; a negative Weight
		/// is sent as ten bytes, like any negative TwosComplement int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Weight
		{
			get { return _Weight; }
			set { _Weight = value; }
		}
		private string _Background = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Background", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Background
		{
			get { return _Background; }
			set { _Background = value; }
		}
		private int _NPCSearchCDSecond = default(int);
		/// <summary>
		/// Fields 14 and 15 have keys 14 &lt;&lt; 3 = 112 and 15 &lt;&lt; 3 = 120, both below 128;
		/// a sixteenth member in this message would get a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"NPCSearchCDSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NPCSearchCDSecond
		{
			get { return _NPCSearchCDSecond; }
			set { _NPCSearchCDSecond = value; }
		}
		private int _PlayerSearchCDSecond = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"PlayerSearchCDSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayerSearchCDSecond
		{
			get { return _PlayerSearchCDSecond; }
			set { _PlayerSearchCDSecond = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passing createIfMissing false probes for stored unknown-field data without allocating
		/// and yields null when none was read; passing true creates the extension and keeps it in
		/// extensionObject for later calls.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  		
}
