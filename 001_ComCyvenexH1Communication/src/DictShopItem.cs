/*
 * Defines the DictShopItem message, eight int fields numbered 1 to 8, read and written by
 * protobuf-net. No setter validates its input, so negative or zero values are stored as given.
 * Zeros are left off the wire and come back as 0 from the initializers. Fields the contract does
 * not list are kept in extensionObject and written out again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopItem")]
  public class DictShopItem : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SIId = default(int);
    /// <summary>
    /// Sid is a plain int; nothing in this class ties it to a DictShop record.
    /// </summary>
    private int _Sid = default(int);
    private int _GoodsTypeId = default(int);
    private int _GoodsId = default(int);
    /// <summary>
    /// No check keeps Weight non-negative; a negative value is accepted and encoded as a 10-byte
    /// varint.
    /// </summary>
    private int _Weight = default(int);
    /// <summary>
    /// Each varint field is keyed by (number &lt;&lt; 3). Price as field 6 has key 0x30, and a
    /// value of 500 follows as 0xF4 0x03 (low 7 bits 0x74 with the continuation bit set, then 500
    /// &gt;&gt; 7 = 3).
    /// </summary>
    private int _Price = default(int);
    private int _PLevLimit = default(int);
    private int _CostType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SIId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SIId
    {
      get { return _SIId; }
      set { _SIId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Sid
    {
      get { return _Sid; }
      set { _Sid = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GoodsTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GoodsTypeId
    {
      get { return _GoodsTypeId; }
      set { _GoodsTypeId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int GoodsId
    {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Weight
    {
      get { return _Weight; }
      set { _Weight = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Price
    {
      get { return _Price; }
      set { _Price = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PLevLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int PLevLimit
    {
      get { return _PLevLimit; }
      set { _PLevLimit = value; }
    }

    /// <summary>
    /// Renumbering any of these members breaks reading data written with the old numbers, since
    /// values are matched by number, not by name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CostType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int CostType
    {
      get { return _CostType; }
      set { _CostType = value; }
    }


    /// <summary>
    /// This is an explicit IExtensible implementation; protobuf-net creates the extension buffer
    /// only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
