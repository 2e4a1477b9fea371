/*
 * Maps the DictShopAutoReRule message onto three values: int DSARId (field 1), int Sid (field 2)
 * and long ReTime (field 3). Zero values are omitted on write and read back as 0 from the
 * initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopAutoReRule")]
  public class DictShopAutoReRule : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _DSARId = default(int);
    /// <summary>
    /// Sid is an int like DictShop.Sid, but nothing here checks that a matching DictShop exists.
    /// </summary>
    private int _Sid = default(int);
    /// <summary>
    /// As a long varint, ReTime holds values beyond int range; 3,000,000,000 has 32 significant
    /// bits and takes 5 bytes.
    /// </summary>
    private long _ReTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"DSARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int DSARId
    {
      get { return _DSARId; }
      set { _DSARId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Sid
    {
      get { return _Sid; }
      set { _Sid = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long ReTime
    {
      get { return _ReTime; }
      set { _ReTime = value; }
    }


    /// <summary>
    /// This is the unknown-field store protobuf-net reaches through IExtensible. It is created
    /// lazily on request.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
