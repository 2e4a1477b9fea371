/*
 * Declares InstPlayerArenaRank, a protobuf-net contract of six optional fields: two long Id
 * fields, an int RankNum, a bool FightState, a long FightTime and a Version string, plus storage
 * for unknown tags. On write, each field is skipped while it holds its default, so a reader gets
 * 0, false or "" for anything not sent.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerArenaRank")]
  public class InstPlayerArenaRank : global::ProtoBuf.IExtensible
  {
    private long _PARId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PARId
    {
      get { return _PARId; }
      set { _PARId = value; }
    }
    private long _PId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _RankNum = default(int);
    /// <summary>
    /// RankNum accepts any int. A value of 0 is not written, and a negative one is sign-extended to
    /// ten bytes by TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int RankNum
    {
      get { return _RankNum; }
      set { _RankNum = value; }
    }
    private bool _FightState = default(bool);
    /// <summary>
    /// FightState is a 0 or 1 varint under key (4&lt;&lt;3)|0 = 0x20. Only true is written, so an
    /// explicit false and an absent field read back identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="FightState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool FightState
    {
      get { return _FightState; }
      set { _FightState = value; }
    }
    private long _FightTime = default(long);
    /// <summary>
    /// FightTime is a plain long with no unit fixed by this contract, and 0 is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="FightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long FightTime
    {
      get { return _FightTime; }
      set { _FightTime = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Initialised to "" so it matches DefaultValue("") and is omitted when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Unknown tags are held here and written again on the next serialize; the holder is made only
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
