/*
 * Declares InstPlayerArenReport, a protobuf-net contract of 14 optional fields: six longs (four Id
 * fields, AttackTime and RandomSeed), four int ranks and four strings including Version. Each
 * property is a plain get and set over a private field, so nothing is checked against anything
 * else; before and after ranks, for instance, are stored exactly as given. On write, a field equal
 * to its DefaultValue is skipped, so a rank of 0 or an empty state string never reaches the wire
 * and reads back as 0 or "". Tags this class does not know are kept in the extension holder across
 * a round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerArenReport")]
  public class InstPlayerArenReport : global::ProtoBuf.IExtensible
  {
    private long _PARId = default(long);
    /// <summary>
    /// PARId also names tag 1 in InstPlayerArenaRank, but the two are separate contracts; sharing a
    /// name gives no link between their values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PARId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PARId
    {
      get { return _PARId; }
      set { _PARId = value; }
    }
    private long _AttackPId = default(long);
    /// <summary>
    /// AttackPId and AttackedPId are independent longs; nothing stops both from holding the same
    /// value, and an unset one reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="AttackPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long AttackPId
    {
      get { return _AttackPId; }
      set { _AttackPId = value; }
    }
    private long _AttackedPId = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="AttackedPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long AttackedPId
    {
      get { return _AttackedPId; }
      set { _AttackedPId = value; }
    }
    private long _FRId = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="FRId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long FRId
    {
      get { return _FRId; }
      set { _FRId = value; }
    }
    private long _AttackTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="AttackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long AttackTime
    {
      get { return _AttackTime; }
      set { _AttackTime = value; }
    }
    private int _AttackBeforeRank = default(int);
    /// <summary>
    /// Nothing ties AttackAfterRank to AttackBeforeRank or to the attacked side's ranks. A rank of
    /// 0 is not written, so after a round trip it cannot be told apart from a rank that was never
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="AttackBeforeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackBeforeRank
    {
      get { return _AttackBeforeRank; }
      set { _AttackBeforeRank = value; }
    }
    private int _AttackAfterRank = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="AttackAfterRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackAfterRank
    {
      get { return _AttackAfterRank; }
      set { _AttackAfterRank = value; }
    }
    private int _AttackedBeforeRank = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="AttackedBeforeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackedBeforeRank
    {
      get { return _AttackedBeforeRank; }
      set { _AttackedBeforeRank = value; }
    }
    private int _AttackedAfterRank = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="AttackedAfterRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AttackedAfterRank
    {
      get { return _AttackedAfterRank; }
      set { _AttackedAfterRank = value; }
    }
    private string _AttackState = "";
    /// <summary>
    /// AttackState, LookState and AttackedLookState are free-form strings: the contract allows any
    /// text, writes each as length-prefixed UTF-8, and omits each one that is empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="AttackState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AttackState
    {
      get { return _AttackState; }
      set { _AttackState = value; }
    }
    private string _LookState = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="LookState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LookState
    {
      get { return _LookState; }
      set { _LookState = value; }
    }
    private string _AttackedLookState = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="AttackedLookState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AttackedLookState
    {
      get { return _AttackedLookState; }
      set { _AttackedLookState = value; }
    }
    private long _RandomSeed = default(long);
    /// <summary>
    /// RandomSeed is a long written as a plain varint, so a negative seed such as -1 costs ten
    /// bytes. A seed of 0 equals the default and is not sent, yet still reads back as 0, so the
    /// value is kept either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="RandomSeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long RandomSeed
    {
      get { return _RandomSeed; }
      set { _RandomSeed = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Version takes the last tag, 14, whose key (14&lt;&lt;3)|2 = 0x72 still fits in one byte. A
    /// new field has to use a tag above 14 to keep existing data readable.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Keeps fields with tags this class does not declare, so they are written back on the next
    /// serialize; it is created only when protobuf-net requests it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
