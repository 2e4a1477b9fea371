/*
 * Carries one DictSellerTalk message: three int fields (STId, SSId, TalkType) numbered 1 to 3 and
 * a string Content numbered 4. A zero int or an empty Content is skipped when writing, and the
 * reader falls back to the initializers. So 0 and "" cannot be told apart from a field that was
 * never sent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Com.Cyvenex.H1.Communication
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictSellerTalk")]
  public class DictSellerTalk : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int _STId = default(int);
    private int _SSId = default(int);
    private int _TalkType = default(int);
    /// <summary>
    /// The initializer and DefaultValue("") must stay equal. If they differed, an empty Content
    /// skipped on write would come back as the initializer's value.
    /// </summary>
    private string _Content = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"STId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int STId
    {
      get { return _STId; }
      set { _STId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SSId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int SSId
    {
      get { return _SSId; }
      set { _SSId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TalkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int TalkType
    {
      get { return _TalkType; }
      set { _TalkType = value; }
    }

    /// <summary>
    /// DataFormat.Default on a string gives a length-prefixed UTF-8 field: key 0x22 for field 4,
    /// then the byte count, then the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
