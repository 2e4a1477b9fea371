/*
 * Declares InstPlayerArenaRankReward, a protobuf-net contract of six optional fields: long PARRId
 * and PId, an int RankNum, two long times and a Version string, plus a holder for unknown tags.
 * The properties only store values, with no checks between them. On write, any field at its
 * default is skipped.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerArenaRankReward")]
  public class InstPlayerArenaRankReward : global::ProtoBuf.IExtensible
  {
    private long _PARRId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PARRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PARRId
    {
      get { return _PARRId; }
      set { _PARRId = value; }
    }
    private long _PId = default(long);
    /// <summary>
    /// PId is at tag 2 here, as in most of the other contracts, but at tag 1 in InstPlayer. The tag
    /// is fixed per class, and moving it breaks reading of data already written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _RankNum = default(int);
    /// <summary>
    /// RankNum is stored as given, without range checks. A value of 0 is not sent, and a negative
    /// value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RankNum
    {
      get { return _RankNum; }
      set { _RankNum = value; }
    }
    private long _RankTime = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="RankTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long RankTime
    {
      get { return _RankTime; }
      set { _RankTime = value; }
    }
    /// <summary>
    /// RankTime and SendTime are independent longs, and nothing orders them. A value of 0 in either
    /// is not written, so a reader sees 0 for both a zero time and an unset one.
    /// </summary>
    private long _SendTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="SendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long SendTime
    {
      get { return _SendTime; }
      set { _SendTime = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Version ends the known tags at 6; its empty value "" is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Fields with tags beyond 6 or otherwise undeclared are held here and emitted again on write;
    /// the holder is created only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
