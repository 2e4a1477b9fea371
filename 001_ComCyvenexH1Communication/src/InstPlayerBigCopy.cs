/*
 * Declares InstPlayerBigCopy, a protobuf-net contract of six optional fields: long PBCId and PId,
 * int BCId, two int counters and a Version string, plus storage for unknown tags. The properties
 * are plain accessors with no limits, so the counters hold whatever value is set. On write, each
 * field at its default is skipped.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerBigCopy")]
  public class InstPlayerBigCopy : global::ProtoBuf.IExtensible
  {
    private long _PBCId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PBCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PBCId
    {
      get { return _PBCId; }
      set { _PBCId = value; }
    }
    private long _PId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _BCId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="BCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int BCId
    {
      get { return _BCId; }
      set { _BCId = value; }
    }
    private int _PlayTimes = default(int);
    /// <summary>
    /// PlayTimes and ResetTimes are plain ints with no bounds or update logic here; any value,
    /// including a negative one, round-trips. A count of 0 is not written, and a negative count
    /// costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="PlayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlayTimes
    {
      get { return _PlayTimes; }
      set { _PlayTimes = value; }
    }
    private int _ResetTimes = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="ResetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ResetTimes
    {
      get { return _ResetTimes; }
      set { _ResetTimes = value; }
    }
    private string _Version = "";
    /// <summary>
    /// An empty Version equals its DefaultValue and is not written; a missing tag 6 reads back as
    /// "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Holds undeclared tags so they survive a read and write cycle; protobuf-net creates it only
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
