/*
 * Defines the DictShopReCostRule message: four int fields SRRId, SId, ReCount and ReCoustNum,
 * numbered 1 to 4. Each property passes straight to its field. Zero values are not written, and a
 * missing field reads back as 0 from its initializer.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopReCostRule")]
  public class DictShopReCostRule : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SRRId = default(int);
    /// <summary>
    /// The member is spelled SId here, unlike Sid in the other shop messages. The binary form uses
    /// only field number 2, so the spelling matters only where names are used.
    /// </summary>
    private int _SId = default(int);
    private int _ReCount = default(int);
    private int _ReCoustNum = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SRRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SRRId
    {
      get { return _SRRId; }
      set { _SRRId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SId
    {
      get { return _SId; }
      set { _SId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ReCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ReCount
    {
      get { return _ReCount; }
      set { _ReCount = value; }
    }

    /// <summary>
    /// ReCoustNum as field 4 has key byte 0x20; a value of 200 follows as 0xC8 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ReCoustNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int ReCoustNum
    {
      get { return _ReCoustNum; }
      set { _ReCoustNum = value; }
    }

    /// <summary>
    /// protobuf-net keeps fields it does not recognize in the lazily created extensionObject
    /// through this hook.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
