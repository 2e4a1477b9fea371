/*
 * Declares protobuf-net message contracts for nine record types that hold plain int, float and
 * string values. None of them carries logic: each property wraps a private field with a default
 * value, and the serializer maps it to a numbered wire field through the attribute on that
 * property. Id properties such as BCId, BTId, BGTId and BDRId appear in several classes, so
 * records can be matched only by equal values, since nothing here looks them up or checks them.
 * Each class also implements IExtensible, which keeps fields it doesn't declare so they are
 * written back out after a read.
 */
namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The contract Name only labels the message in generated schemas and is never written on the
	/// wire. Renaming the class leaves stored bytes readable, but the ProtoMember numbers must stay
	/// the same. Serializable also opens the class to runtime formatters, which copy its private
	/// fields directly.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBigCopy")]
	public class DictBigCopy : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 0, the same value the DefaultValue attribute names. protobuf-net skips a
		/// member equal to its default when writing, and a missing field leaves this initializer in
		/// place when reading, so an explicit 0 and an absent field read back identically.
		/// </summary>
		private int _BCId = default(int);
		/// <summary>
		/// TwosComplement writes the int as a plain varint. Field 1 with wire type 0 gets key byte
		/// 0x08 ((1 &lt;&lt; 3) | 0), and a value of 300 then takes two bytes (0xAC 0x02). A
		/// negative value is sign-extended to 64 bits and always takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}

		/// <summary>
		/// Like every int member in these classes, this has no range check in the setter, so any
		/// int is stored and sent unchanged.
		/// </summary>
		private int _CopyClassId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CopyClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CopyClassId
		{
			get { return _CopyClassId; }
			set { _CopyClassId = value; }
		}

		private int _CopyPropId = default(int);
		/// <summary>
		/// Field 3 gets key byte 0x18. The number, not the property's place in the class, decides
		/// where the value lands in the stream.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CopyPropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int CopyPropId
		{
			get { return _CopyPropId; }
			set { _CopyPropId = value; }
		}

		/// <summary>
		/// Initialized to "" rather than null, so a reader that gets no field 4 still sees a
		/// non-null string.
		/// </summary>
		private string _BigCopyName = @"";
		/// <summary>
		/// DataFormat.Default on a string means length-delimited UTF-8. Field 4 gets key 0x22 ((4
		/// &lt;&lt; 3) | 2), followed by a varint byte count and then the bytes, so a 3-character
		/// ASCII name costs 5 bytes in all. An empty string matches DefaultValue and is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BigCopyName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string BigCopyName
		{
			get { return _BigCopyName; }
			// The setter accepts null and keeps it in memory, but protobuf-net writes nothing for
			// a null string, so after a round trip the value comes back as the "" initializer.
			set { _BigCopyName = value; }
		}

		private int _BattleLimit = default(int);
		/// <summary>
		/// A negative value here costs eleven bytes on the wire (one key byte plus ten varint
		/// bytes), while 0 costs none.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BattleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BattleLimit
		{
			get { return _BattleLimit; }
			set { _BattleLimit = value; }
		}

		private int _OrderId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int OrderId
		{
			get { return _OrderId; }
			set { _OrderId = value; }
		}

		private string _Background = @"";
		/// <summary>
		/// Field 7 is a second length-delimited string in the same message. Both strings are
		/// optional and independent of each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Background", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string Background
		{
			get { return _Background; }
			set { _Background = value; }
		}
		/// <summary>
		/// Stores fields whose numbers this class doesn't declare. It stays null until the
		/// serializer meets such a field or a caller asks with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An explicit interface member, so it is reachable only through an IExtensible reference.
		/// Extensible.GetExtensionObject updates the field by ref, creates a store on demand when
		/// createIfMissing is true, and returns it. That lets undeclared fields read from the
		/// stream be emitted again on the next serialize.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Shares the BCId name with DictBigCopy but gives it field 2 rather than 1, with BCLId taking
	/// field 1. The two messages' bytes therefore cannot be read as each other even where the
	/// values match.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBigCopyLimit")]
	public class DictBigCopyLimit : global::ProtoBuf.IExtensible
	{
		private int _BCLId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BCLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BCLId
		{
			get { return _BCLId; }
			set { _BCLId = value; }
		}

		private int _BCId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}

		/// <summary>
		/// ClassId, ObjId and PropId are independent ints with no combined rule enforced. Any
		/// combination, including all zeros, is accepted and sent as-is.
		/// </summary>
		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		/// <summary>
		/// FixedSize on a float selects wire type 5 with four little-endian IEEE 754 bytes. Field 6
		/// gets key 0x35 ((6 &lt;&lt; 3) | 5), so every non-zero value costs five bytes whatever
		/// its magnitude.
		/// </summary>
		private float _ValNum = default(float);
		/// <summary>
		/// The default is 0f, so a value of exactly zero is left out of the stream and a reader
		/// falls back to the 0f initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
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
	/// Holds the same BCId and Background pair that DictBigCopy carries, but under field numbers 1
	/// and 2 instead of 1 and 7. Data written by one class is not laid out like data from the
	/// other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBigCopyResource")]
	public class DictBigCopyResource : global::ProtoBuf.IExtensible
	{
		private int _BCId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}

		private string _Background = @"";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Background", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string Background
		{
			get { return _Background; }
			set { _Background = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Lists ClassId, ObjId and PropId together with a float value, a float maximum and a string
	/// type. No member depends on another, and no method reads them together.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxCost")]
	public class DictBoxCost : global::ProtoBuf.IExtensible
	{
		private int _BCId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BCId
		{
			get { return _BCId; }
			set { _BCId = value; }
		}

		/// <summary>
		/// BTId here is field 2, matching its number in DictBoxDrop, DictBoxDropGoodsType and
		/// DictBoxOdds. In DictBoxDropType45 the same name sits at field 3.
		/// </summary>
		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		private float _ValNum = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}

		/// <summary>
		/// ValNum and ValMaxNum are separate floats. Nothing orders them or requires one to be at
		/// most the other.
		/// </summary>
		private float _ValMaxNum = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ValMaxNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
		public float ValMaxNum
		{
			get { return _ValMaxNum; }
			set { _ValMaxNum = value; }
		}

		private string _ValType = @"";
		/// <summary>
		/// Field 8 as a string gets key 0x42 ((8 &lt;&lt; 3) | 2). An empty ValType is omitted just
		/// like an empty name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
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
	/// The widest record after DictBoxOdds, with thirteen fields: four ids, the ClassId, ObjId and
	/// PropId triple, two floats, a string and four int bounds. Only the attributes give it
	/// behaviour, through the serializer.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDrop")]
	public class DictBoxDrop : global::ProtoBuf.IExtensible
	{
		private int _BDId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BDId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BDId
		{
			get { return _BDId; }
			set { _BDId = value; }
		}

		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}

		/// <summary>
		/// BGTId is field 3 here and field 1 in DictBoxDropGoodsType. Rows can only be paired by
		/// comparing values in calling code.
		/// </summary>
		private int _BGTId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BGTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BGTId
		{
			get { return _BGTId; }
			set { _BGTId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		private float _ValNum = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}

		private float _ValMaxNum = default(float);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValMaxNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
		public float ValMaxNum
		{
			get { return _ValMaxNum; }
			set { _ValMaxNum = value; }
		}

		private string _ValType = @"";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}

		/// <summary>
		/// Field 10 gets key byte 0x50 ((10 &lt;&lt; 3) | 0). The Min and Max pairs below are not
		/// checked against each other.
		/// </summary>
		private int _MinChargeOdds = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"MinChargeOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MinChargeOdds
		{
			get { return _MinChargeOdds; }
			set { _MinChargeOdds = value; }
		}

		private int _MaxChargeOdds = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MaxChargeOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxChargeOdds
		{
			get { return _MaxChargeOdds; }
			set { _MaxChargeOdds = value; }
		}

		private int _MinTenOdds = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"MinTenOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MinTenOdds
		{
			get { return _MinTenOdds; }
			set { _MinTenOdds = value; }
		}

		/// <summary>
		/// Field 13 gets key byte 0x68. Numbers 1 through 15 fit in one key byte, so any new member
		/// numbered 16 or higher would add a byte per value written.
		/// </summary>
		private int _MaxTenOdds = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MaxTenOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxTenOdds
		{
			get { return _MaxTenOdds; }
			set { _MaxTenOdds = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Declares PropId as field 4 and ObjId as field 5, which is the reverse of the other classes.
	/// protobuf-net writes members in field-number order, so swapping the two properties in source
	/// changes nothing, while swapping their numbers would misread existing data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDrop45")]
	public class DictBoxDrop45 : global::ProtoBuf.IExtensible
	{
		private int _BDId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BDId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BDId
		{
			get { return _BDId; }
			set { _BDId = value; }
		}

		/// <summary>
		/// BDRId is field 2 here and field 4 in DictBoxDropType45, so only the property name and
		/// value link the two.
		/// </summary>
		private int _BDRId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BDRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BDRId
		{
			get { return _BDRId; }
			set { _BDRId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		/// <summary>
		/// Num is an int varint, so 1 costs two bytes with its key and 0 costs nothing.
		/// </summary>
		private int _Num = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Num
		{
			get { return _Num; }
			set { _Num = value; }
		}

		/// <summary>
		/// Spelled MinChargeOdd and MaxChargeOdd, singular, unlike MinChargeOdds and MaxChargeOdds
		/// in DictBoxDrop. Code that maps between the classes has to use each name as it stands.
		/// </summary>
		private int _MinChargeOdd = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MinChargeOdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MinChargeOdd
		{
			get { return _MinChargeOdd; }
			set { _MinChargeOdd = value; }
		}

		private int _MaxChargeOdd = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MaxChargeOdd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxChargeOdd
		{
			get { return _MaxChargeOdd; }
			set { _MaxChargeOdd = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds ids plus two int bounds and a third int. All are plain values that the serializer
	/// writes and reads one by one.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDropGoodsType")]
	public class DictBoxDropGoodsType : global::ProtoBuf.IExtensible
	{
		private int _BGTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BGTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BGTId
		{
			get { return _BGTId; }
			set { _BGTId = value; }
		}

		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		/// <summary>
		/// MinMolecule, MaxMolecule and Denominator are unrelated as far as this class goes.
		/// Nothing requires the minimum to be at most the maximum or the Denominator to be
		/// non-zero, and a Denominator of 0 is neither written nor distinguishable from an absent
		/// one.
		/// </summary>
		private int _MinMolecule = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MinMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MinMolecule
		{
			get { return _MinMolecule; }
			set { _MinMolecule = value; }
		}

		private int _MaxMolecule = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MaxMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxMolecule
		{
			get { return _MaxMolecule; }
			set { _MaxMolecule = value; }
		}

		private int _Denominator = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Denominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Denominator
		{
			get { return _Denominator; }
			set { _Denominator = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxDropType45")]
	public class DictBoxDropType45 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// BDTId is the first field, with Times, BTId, BDRId and Denominator following as plain
		/// varints.
		/// </summary>
		private int _BDTId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BDTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BDTId
		{
			get { return _BDTId; }
			set { _BDTId = value; }
		}

		/// <summary>
		/// Times has no lower or upper bound. A negative count is stored and sent, costing ten
		/// varint bytes.
		/// </summary>
		private int _Times = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Times
		{
			get { return _Times; }
			set { _Times = value; }
		}

		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}

		private int _BDRId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BDRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BDRId
		{
			get { return _BDRId; }
			set { _BDRId = value; }
		}

		/// <summary>
		/// This Denominator is field 5, while in DictBoxDropGoodsType it is field 7. The name alone
		/// does not fix a wire position.
		/// </summary>
		private int _Denominator = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Denominator", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Denominator
		{
			get { return _Denominator; }
			set { _Denominator = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The widest record, with fourteen fields: ids, a value, a maximum, a type string, four
	/// calendar-style ints and two int bounds.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictBoxOdds")]
	public class DictBoxOdds : global::ProtoBuf.IExtensible
	{
		private int _BOId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BOId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BOId
		{
			get { return _BOId; }
			set { _BOId = value; }
		}

		private int _BTId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int BTId
		{
			get { return _BTId; }
			set { _BTId = value; }
		}

		private int _ClassId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ClassId
		{
			get { return _ClassId; }
			set { _ClassId = value; }
		}

		private int _ObjId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}

		private int _PropId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int PropId
		{
			get { return _PropId; }
			set { _PropId = value; }
		}

		/// <summary>
		/// ValNum is a FixedSize float at field 6 (key 0x35), while MaxValNum below is an int
		/// varint at field 7 (key 0x38). The pair travels in two different encodings and can hold
		/// only whole numbers for the maximum.
		/// </summary>
		private float _ValNum = default(float);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize), global::System.ComponentModel.DefaultValue(default(float))]
		public float ValNum
		{
			get { return _ValNum; }
			set { _ValNum = value; }
		}

		private int _MaxValNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxValNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxValNum
		{
			get { return _MaxValNum; }
			set { _MaxValNum = value; }
		}

		/// <summary>
		/// Field 8 is the only string in this message. Like the other strings, it falls back to ""
		/// when absent.
		/// </summary>
		private string _ValType = @"";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(@"")]
		public string ValType
		{
			get { return _ValType; }
			set { _ValType = value; }
		}

		/// <summary>
		/// Year, Month, Day and Week are independent ints with no range checks and no conversion to
		/// a date type. A 0 in any of them is dropped on write and reads back as 0, so zero and not
		/// set cannot be told apart.
		/// </summary>
		private int _Year = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Year
		{
			get { return _Year; }
			set { _Year = value; }
		}

		private int _Month = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Month
		{
			get { return _Month; }
			set { _Month = value; }
		}

		private int _Day = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Day
		{
			get { return _Day; }
			set { _Day = value; }
		}

		private int _Week = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int Week
		{
			get { return _Week; }
			set { _Week = value; }
		}

		/// <summary>
		/// MinMolecule and MaxMolecule sit at fields 13 and 14 here but at 5 and 6 in
		/// DictBoxDropGoodsType. Both still fit in a single key byte (0x68 and 0x70).
		/// </summary>
		private int _MinMolecule = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"MinMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MinMolecule
		{
			get { return _MinMolecule; }
			set { _MinMolecule = value; }
		}

		private int _MaxMolecule = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MaxMolecule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int MaxMolecule
		{
			get { return _MaxMolecule; }
			set { _MaxMolecule = value; }
		}
		/// <summary>
		/// As in the other classes, this store is per instance and starts null. Copying properties
		/// into a new object does not carry over the undeclared fields held here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
