/*
 * Defines the DictShopGoodsRule message: three int fields (SRRId, Sid, GoodsTypeId) numbered 1 to
 * 3 and a bool IsMust numbered 4. Each property passes straight to its backing field. Values equal
 * to their defaults (0 or false) are not written, and a missing field reads back as that default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopGoodsRule")]
  public class DictShopGoodsRule : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SRRId = default(int);
    private int _Sid = default(int);
    private int _GoodsTypeId = default(int);
    /// <summary>
    /// Because false is the default, only true is ever written, as key 0x20 followed by the byte
    /// 0x01.
    /// </summary>
    private bool _IsMust = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SRRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SRRId
    {
      get { return _SRRId; }
      set { _SRRId = value; }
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

    /// <summary>
    /// For a bool, DataFormat.Default is a varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsMust", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool IsMust
    {
      get { return _IsMust; }
      set { _IsMust = value; }
    }

    /// <summary>
    /// Unknown fields from incoming data are kept through this IExtensible hook so they survive a
    /// read-then-write cycle.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
