/*
 * Defines the DictShopItemNum message with four int fields: SINId, SIId, ItemNum and NumWeight,
 * numbered 1 to 4. Each property passes straight to its field with no checks. A value of 0 is not
 * written and reads back as 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopItemNum")]
  public class DictShopItemNum : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SINId = default(int);
    /// <summary>
    /// SIId has the same name and type as DictShopItem.SIId, but this class does not check that a
    /// matching item exists.
    /// </summary>
    private int _SIId = default(int);
    private int _ItemNum = default(int);
    private int _NumWeight = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SINId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SINId
    {
      get { return _SINId; }
      set { _SINId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SIId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SIId
    {
      get { return _SIId; }
      set { _SIId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ItemNum
    {
      get { return _ItemNum; }
      set { _ItemNum = value; }
    }

    /// <summary>
    /// NumWeight as field 4 has varint key 0x20; a value of 10 then takes one byte, 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NumWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int NumWeight
    {
      get { return _NumWeight; }
      set { _NumWeight = value; }
    }


    /// <summary>
    /// Unknown fields read from the wire are held here and re-emitted on the next write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
