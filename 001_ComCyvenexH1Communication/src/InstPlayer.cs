/*
 * Declares InstPlayer, a protobuf-net contract with 23 optional fields at tags 1 to 23 in
 * declaration order: longs, ints, one bool and several strings, each with a wire default of zero,
 * false or "". It uses ProtoMemberAttribute, the full name of the attribute the other contracts
 * write as ProtoMember, so the mapping works the same way. When writing, protobuf-net skips any
 * field equal to its DefaultValue. When reading, missing fields keep their initial values and
 * unknown tags go to the extension holder, so peers that send more or fewer fields can still
 * exchange this message.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayer")]
  public class InstPlayer : global::ProtoBuf.IExtensible
  {
    private long _PId = default(long);
    /// <summary>
    /// PId is at tag 1 here, while the other contracts put a field of the same name at tag 2 or 4.
    /// If one message's bytes are parsed as another type, its PId lands on a different member.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private string _NickName = "";
    /// <summary>
    /// Strings use DataFormat.Default and are written as length-prefixed UTF-8. For example, "ab"
    /// becomes key 0x12 ((2&lt;&lt;3)|2), length 2, then two bytes. An empty NickName is left out
    /// entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private string _IconHeroId = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="IconHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string IconHeroId
    {
      get { return _IconHeroId; }
      set { _IconHeroId = value; }
    }
    private string _PlatformKey = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="PlatformKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlatformKey
    {
      get { return _PlatformKey; }
      set { _PlatformKey = value; }
    }
    private string _PlatformUserId = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="PlatformUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlatformUserId
    {
      get { return _PlatformUserId; }
      set { _PlatformUserId = value; }
    }
    private long _AccountId = default(long);
    /// <summary>
    /// AccountId is a long and gets no ZigZag step under TwosComplement, so any negative value
    /// costs ten bytes, while 0 is not sent at all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="AccountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long AccountId
    {
      get { return _AccountId; }
      set { _AccountId = value; }
    }
    private string _PlayerKey = "";
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="PlayerKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PlayerKey
    {
      get { return _PlayerKey; }
      set { _PlayerKey = value; }
    }
    private bool _BindState = default(bool);
    /// <summary>
    /// A bool is a varint of 0 or 1 under key (8&lt;&lt;3)|0 = 0x40. Because the default is false,
    /// false is left off the wire, and a reader cannot tell an explicit false from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="BindState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool BindState
    {
      get { return _BindState; }
      set { _BindState = value; }
    }
    private string _DeviceKey = "";
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="DeviceKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeviceKey
    {
      get { return _DeviceKey; }
      set { _DeviceKey = value; }
    }
    private long _RegisterTime = default(long);
    /// <summary>
    /// RegisterTime, LastLoginTime, CycSkillPointTime and LastRequstTime are plain longs. Nothing
    /// in this contract fixes their unit or epoch, so writer and reader have to agree on it
    /// elsewhere.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="RegisterTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long RegisterTime
    {
      get { return _RegisterTime; }
      set { _RegisterTime = value; }
    }
    private long _LastLoginTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name="LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LastLoginTime
    {
      get { return _LastLoginTime; }
      set { _LastLoginTime = value; }
    }
    private int _PLId = default(int);
    /// <summary>
    /// PLId and the int fields after it carry no range checks; any int round-trips, 0 is not
    /// written, and a negative value costs ten bytes because it is sign-extended.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name="PLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PLId
    {
      get { return _PLId; }
      set { _PLId = value; }
    }
    private int _PCurrentExp = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name="PCurrentExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PCurrentExp
    {
      get { return _PCurrentExp; }
      set { _PCurrentExp = value; }
    }
    private int _CurrentPower = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name="CurrentPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int CurrentPower
    {
      get { return _CurrentPower; }
      set { _CurrentPower = value; }
    }
    private int _SkillPointNum = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name="SkillPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillPointNum
    {
      get { return _SkillPointNum; }
      set { _SkillPointNum = value; }
    }
    private long _CycSkillPointTime = default(long);
    /// <summary>
    /// From tag 16 onward the key no longer fits in one byte: (16&lt;&lt;3)|0 = 128 is written as
    /// the varint 0x80 0x01, so each of these fields costs one extra byte when present.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name="CycSkillPointTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long CycSkillPointTime
    {
      get { return _CycSkillPointTime; }
      set { _CycSkillPointTime = value; }
    }
    private int _VLId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name="VLId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int VLId
    {
      get { return _VLId; }
      set { _VLId = value; }
    }
    private int _HPId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name="HPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HPId
    {
      get { return _HPId; }
      set { _HPId = value; }
    }
    private int _MaxArenRankNum = default(int);
    /// <summary>
    /// MaxArenRankNum is stored as given, with nothing here checking it against any other rank
    /// value, and a 0 reads back the same as an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name="MaxArenRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxArenRankNum
    {
      get { return _MaxArenRankNum; }
      set { _MaxArenRankNum = value; }
    }
    private int _PlatformId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name="PlatformId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
      get { return _PlatformId; }
      set { _PlatformId = value; }
    }
    private int _PCId = default(int);
    /// <summary>
    /// PCId here is an int at tag 21, while InstPlayerCooling declares a PCId as a long at tag 1.
    /// The names match, but the tags and widths differ.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name="PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PCId
    {
      get { return _PCId; }
      set { _PCId = value; }
    }
    private long _LastRequstTime = default(long);
    /// <summary>
    /// The Name argument affects only name-based or schema output; the binary bytes depend only on
    /// tag 22, so renaming the property alone leaves stored data readable.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name="LastRequstTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long LastRequstTime
    {
      get { return _LastRequstTime; }
      set { _LastRequstTime = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Version at tag 23 has the key (23&lt;&lt;3)|2 = 186, written as two bytes, 0xBA 0x01. An
    /// empty Version is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Holds fields with tags outside 1 to 23, so data from a peer with a wider InstPlayer is
    /// carried through a read and write unchanged. The holder is created only when protobuf-net
    /// asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
