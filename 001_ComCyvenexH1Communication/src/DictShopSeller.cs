/*
 * Defines the DictShopSeller message: an int SSId (field 1) and a string SellerName (field 2). A
 * zero SSId or an empty SellerName is not written, and the reader restores 0 and "" from the
 * initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictShopSeller")]
  public class DictShopSeller : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _SSId = default(int);
    /// <summary>
    /// The initializer must match DefaultValue(""), so that a skipped empty name reads back as "".
    /// </summary>
    private string _SellerName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SSId
    {
      get { return _SSId; }
      set { _SSId = value; }
    }

    /// <summary>
    /// The string is length-prefixed UTF-8 under key 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SellerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string SellerName
    {
      get { return _SellerName; }
      set { _SellerName = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
