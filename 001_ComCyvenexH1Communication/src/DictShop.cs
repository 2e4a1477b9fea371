/*
 * Defines the DictShop message, a flat record of twelve int and two long fields numbered 1 to 14.
 * No setter checks its value, so any int or long is accepted and serialized as is. protobuf-net
 * matches values by field number, not by where members sit in the class. Members 10 to 14, which
 * declare their backing fields next to the property, therefore behave the same as 1 to 9. Values
 * equal to zero are not written, and incoming fields the contract does not list are held in
 * extensionObject until the object is written again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShop")]
  public class DictShop : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until an unknown field is read or an extension is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _Sid = default(int);
    private int _ShopClassId = default(int);
    private int _ReCostType = default(int);
    private int _ItemNum = default(int);
    private int _AliveType = default(int);
    /// <summary>
    /// As a long varint, AliveNum can exceed int range. For example, 2^40 has 41 significant bits
    /// and takes 6 payload bytes at 7 bits each.
    /// </summary>
    private long _AliveNum = default(long);
    private int _SellerId = default(int);
    private int _OpenRate = default(int);
    private int _InitInfluenceRate = default(int);
    /// <summary>
    /// Field numbers are what identifies each value on the wire. Renumbering or reusing one makes
    /// previously serialized data land in the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Sid
    {
      get { return _Sid; }
      set { _Sid = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShopClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ShopClassId
    {
      get { return _ShopClassId; }
      set { _ShopClassId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReCostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ReCostType
    {
      get { return _ReCostType; }
      set { _ReCostType = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ItemNum
    {
      get { return _ItemNum; }
      set { _ItemNum = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AliveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int AliveType
    {
      get { return _AliveType; }
      set { _AliveType = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AliveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long AliveNum
    {
      get { return _AliveNum; }
      set { _AliveNum = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"SellerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SellerId
    {
      get { return _SellerId; }
      set { _SellerId = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"OpenRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int OpenRate
    {
      get { return _OpenRate; }
      set { _OpenRate = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"InitInfluenceRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int InitInfluenceRate
    {
      get { return _InitInfluenceRate; }
      set { _InitInfluenceRate = value; }
    }


		/// <summary>
		/// Fields 10 to 14 follow the same rule as 1 to 9: the backing field starts at 0 to match
		/// DefaultValue(default(int)), so an omitted field reads back as 0.
		/// </summary>
		private int _InitialCoins = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="InitialCoins", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int InitialCoins
    {
			get { return _InitialCoins; }
      set { _InitialCoins = value; }
    }

		private int _InitialMoney = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="InitialMoney", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int InitialMoney
    {
			get { return _InitialMoney; }
      set { _InitialMoney = value; }
    }

		private int _CoinWise = default(int);
    /// <summary>
    /// CoinWise and CrystalWise are plain ints with no range check here; a negative value would
    /// cost 10 bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name="CoinWise", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CoinWise
    {
			get { return _CoinWise; }
      set { _CoinWise = value; }
    }

		private int _CrystalWise = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name="CrystalWise", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CrystalWise
    {
			get { return _CrystalWise; }
      set { _CrystalWise = value; }
    }

		private long _coinUpTime = default(long);
    /// <summary>
    /// The lower-case name coinUpTime appears in the contract Name, the property and the backing
    /// field. The binary form uses only number 14, whose varint key byte is 0x70 ((14 &lt;&lt; 3) |
    /// 0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired=false, Name="coinUpTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long coinUpTime
    {
			get { return _coinUpTime; }
      set { _coinUpTime = value; }
    }

    /// <summary>
    /// protobuf-net calls this through IExtensible to store and replay unknown fields, creating the
    /// buffer only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
