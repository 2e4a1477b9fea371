/*
 * Defines protobuf-net message contracts for several configuration and dictionary record types,
 * each one a set of get/set properties over private fields that protobuf-net finds through the
 * ProtoMember tag numbers. On write, protobuf-net emits each property whose value differs from its
 * DefaultValue as a tagged field. On read, it fills the matching properties in whatever order the
 * tags arrive. No class calls another or shares state with it. Each instance keeps its own
 * extension object, where protobuf-net parks fields with undeclared tags so they survive a
 * read-then-write round trip. Wire compatibility rests on tag numbers and encodings, not on
 * property or Name strings.
 */
namespace Com.Cyvenex.H1.Communication{[System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigStatisticsInfo")]
public partial class ConfigStatisticsInfo : ProtoBuf.IExtensible
{
  /// <summary>
  /// Starts null and is filled only through GetExtensionObject below. When a message carries a tag
  /// this class does not declare (anything above 8 here), protobuf-net keeps those bytes in this
  /// store rather than dropping them.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// The initializer and the DefaultValue attribute must agree. A value equal to DefaultValue is
  /// not written, and an absent field deserializes to whatever the initializer set, so a mismatch
  /// would silently change the value across a round trip.
  /// </summary>
  private int _SIId = default(int);
  /// <summary>
  /// TwosComplement is a plain varint: field 1 gets key byte 0x08 (tag 1, wire type 0), so SIId =
  /// 300 goes out as 08 AC 02. Any negative int always takes ten bytes because it is sign-extended
  /// to 64 bits.
  /// </summary>
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"SIId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int SIId
  {
    get { return _SIId; }
    // The setter assigns straight through with no range check or change notice, so any rule on the
    // value must be enforced by the code that sets it.
    set { _SIId = value; }
  }
  /// <summary>
  /// Strings start as "" so an untouched string is omitted on write. The setter still accepts null,
  /// so readers can't count on a non-null value once something has been assigned.
  /// </summary>
  private string _DateStr = "";
  /// <summary>
  /// Strings use wire type 2: for tag 2 the key byte is 0x12 (2 shifted left 3, plus 2), followed
  /// by a varint byte length and the UTF-8 bytes.
  /// </summary>
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DateStr", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DateStr
  {
    get { return _DateStr; }
    set { _DateStr = value; }
  }
  private int _ChannelId = default(int);
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ChannelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ChannelId
  {
    get { return _ChannelId; }
    set { _ChannelId = value; }
  }
  private int _PlatformId = default(int);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlatformId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int PlatformId
  {
    get { return _PlatformId; }
    set { _PlatformId = value; }
  }
  /// <summary>
  /// ZoneId = 0 writes nothing for tag 5, and the reader keeps the initializer's 0. A zero set on
  /// purpose and a missing field therefore look the same to the receiver.
  /// </summary>
  private int _ZoneId = default(int);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ZoneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZoneId
  {
    get { return _ZoneId; }
    set { _ZoneId = value; }
  }
  private int _Type = default(int);
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int Type
  {
    get { return _Type; }
    set { _Type = value; }
  }
  private string _Info = "";
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Info", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Info
  {
    get { return _Info; }
    set { _Info = value; }
  }
  private string _Version = "";
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  /// <summary>
  /// Explicit IExtensible implementation called by protobuf-net. Passing the field by ref lets the
  /// helper create and store the extension object on first use when createIfMissing is true;
  /// otherwise it hands back the current field, which may still be null.
  /// </summary>
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigTaskDBConfig")]
public partial class ConfigTaskDBConfig : ProtoBuf.IExtensible
{
  /// <summary>
  /// Same extension store as the other contracts. TDId below is a plain int, and nothing in these
  /// classes ties it to a ConfigTaskDetail record, so matching related records is left to callers.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _TDBId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TDBId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TDBId
  {
    get { return _TDBId; }
    set { _TDBId = value; }
  }
  private int _TDId = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TDId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TDId
  {
    get { return _TDId; }
    set { _TDId = value; }
  }
  private string _DriverName = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DriverName", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DriverName
  {
    get { return _DriverName; }
    set { _DriverName = value; }
  }
  private string _DBUrl = "";
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DBUrl", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DBUrl
  {
    get { return _DBUrl; }
    set { _DBUrl = value; }
  }
  private string _DBUser = "";
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DBUser", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DBUser
  {
    get { return _DBUser; }
    set { _DBUser = value; }
  }
  private string _DBPwd = "";
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DBPwd", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DBPwd
  {
    get { return _DBPwd; }
    set { _DBPwd = value; }
  }
  /// <summary>
  /// Memcached is an int here, while ConfigZoneDb holds the similarly named MemcachedEnabled at the
  /// same tag 7 as a bool. Both are varints on the wire, but code copying between the two classes
  /// must convert the type.
  /// </summary>
  private int _Memcached = default(int);
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Memcached", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int Memcached
  {
    get { return _Memcached; }
    set { _Memcached = value; }
  }
  /// <summary>
  /// Version is tag 8 here, 11 in ConfigTaskDetail and 6 in ConfigTaskMCConfig. Each class numbers
  /// its tags on its own, so a shared property name says nothing about the tag it travels under.
  /// </summary>
  private string _Version = "";
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  /// <summary>
  /// Same lazy extension lookup as in ConfigStatisticsInfo. Protobuf-net asks with createIfMissing
  /// true only when it has unknown fields to store.
  /// </summary>
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigTaskDetail")]
public partial class ConfigTaskDetail : ProtoBuf.IExtensible
{
  /// <summary>
  /// Tags run 1 to 11 without gaps; a new property needs a tag above 11 so existing data keeps its
  /// meaning.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _TDId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TDId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TDId
  {
    get { return _TDId; }
    set { _TDId = value; }
  }
  private int _OSTId = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"OSTId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int OSTId
  {
    get { return _OSTId; }
    set { _OSTId = value; }
  }
  private int _State = default(int);
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"State", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int State
  {
    get { return _State; }
    set { _State = value; }
  }
  /// <summary>
  /// A long with TwosComplement is a varint of up to ten bytes. The code fixes no unit or epoch for
  /// this number, so both ends must agree on it.
  /// </summary>
  private long _ExecuteTime = default(long);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ExecuteTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(long))]
  public long ExecuteTime
  {
    get { return _ExecuteTime; }
    set { _ExecuteTime = value; }
  }
  private string _ZoneName = "";
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ZoneName", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ZoneName
  {
    get { return _ZoneName; }
    set { _ZoneName = value; }
  }
  private string _ZoneKey = "";
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ZoneKey", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ZoneKey
  {
    get { return _ZoneKey; }
    set { _ZoneKey = value; }
  }
  /// <summary>
  /// IsNew and IsHot are ints here but bools in ConfigZone. Copying between the two classes needs
  /// an explicit conversion, such as nonzero to true.
  /// </summary>
  private int _IsNew = default(int);
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsNew", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int IsNew
  {
    get { return _IsNew; }
    set { _IsNew = value; }
  }
  private int _IsHot = default(int);
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsHot", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int IsHot
  {
    get { return _IsHot; }
    set { _IsHot = value; }
  }
  private int _TargetChannel = default(int);
  [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"TargetChannel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TargetChannel
  {
    get { return _TargetChannel; }
    set { _TargetChannel = value; }
  }
  /// <summary>
  /// Stored as one string rather than a repeated field. Any list structure inside it is up to the
  /// code that builds and parses it; an empty value is simply omitted on write.
  /// </summary>
  private string _TargetPlatformIds = "";
  [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TargetPlatformIds", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string TargetPlatformIds
  {
    get { return _TargetPlatformIds; }
    set { _TargetPlatformIds = value; }
  }
  private string _Version = "";
  [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigTaskMCConfig")]
public partial class ConfigTaskMCConfig : ProtoBuf.IExtensible
{
  /// <summary>
  /// Per-instance extension store, as in the other classes. This contract has the same wire shape
  /// as ConfigZoneMemcached: int, int, string, int, int, string at tags 1 to 6. Bytes written from
  /// one therefore deserialize into the other field by field.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _TMCId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TMCId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TMCId
  {
    get { return _TMCId; }
    set { _TMCId = value; }
  }
  private int _TDId = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TDId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int TDId
  {
    get { return _TDId; }
    set { _TDId = value; }
  }
  private string _MCUrl = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MCUrl", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string MCUrl
  {
    get { return _MCUrl; }
    set { _MCUrl = value; }
  }
  /// <summary>
  /// Weight and expiry hours are unchecked ints, so zero and negative values are stored and sent as
  /// given. A zero value is not written at all.
  /// </summary>
  private int _MCWeight = default(int);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MCWeight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int MCWeight
  {
    get { return _MCWeight; }
    set { _MCWeight = value; }
  }
  private int _MCExpireHour = default(int);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MCExpireHour", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int MCExpireHour
  {
    get { return _MCExpireHour; }
    set { _MCExpireHour = value; }
  }
  private string _Version = "";
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigZone")]
public partial class ConfigZone : ProtoBuf.IExtensible
{
  /// <summary>
  /// The extension store here keeps any tag above 10. Tags 1 to 10 are taken, so new properties
  /// must start at 11.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _ZoneId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZoneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZoneId
  {
    get { return _ZoneId; }
    set { _ZoneId = value; }
  }
  private string _ZoneName = "";
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ZoneName", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ZoneName
  {
    get { return _ZoneName; }
    set { _ZoneName = value; }
  }
  private string _ZoneKey = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ZoneKey", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ZoneKey
  {
    get { return _ZoneKey; }
    set { _ZoneKey = value; }
  }
  /// <summary>
  /// A bool is a varint 0 or 1: true at tag 4 is written as 20 01 (key 0x20). False equals the
  /// default and is omitted.
  /// </summary>
  private bool _IsNew = default(bool);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsNew", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool IsNew
  {
    get { return _IsNew; }
    set { _IsNew = value; }
  }
  private bool _IsHot = default(bool);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsHot", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool IsHot
  {
    get { return _IsHot; }
    set { _IsHot = value; }
  }
  /// <summary>
  /// Same varint long encoding as ExecuteTime. The code gives no unit, so the meaning of the number
  /// is set by whoever fills it.
  /// </summary>
  private long _OpenTime = default(long);
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OpenTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(long))]
  public long OpenTime
  {
    get { return _OpenTime; }
    set { _OpenTime = value; }
  }
  /// <summary>
  /// Only true values reach the wire; a receiver that gets no tag 7 reads false from the
  /// initializer.
  /// </summary>
  private bool _IsRunning = default(bool);
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsRunning", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool IsRunning
  {
    get { return _IsRunning; }
    set { _IsRunning = value; }
  }
  private int _ChannelId = default(int);
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ChannelId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ChannelId
  {
    get { return _ChannelId; }
    set { _ChannelId = value; }
  }
  private string _Version = "";
  [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  /// <summary>
  /// The address the client posts to once it has chosen this zone.
  /// </summary>
  private string _path = "";
  /// <summary>
  /// The wire uses only tag 10, whose string key byte is 0x52. The lowercase Name is kept exactly
  /// as given because it is the name protobuf-net reports for this member.
  /// </summary>
  [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"path", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string path
  {
    get { return _path; }
    set { _path = value; }
  }
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigZoneDb")]
public partial class ConfigZoneDb : ProtoBuf.IExtensible
{
  /// <summary>
  /// Matches ConfigTaskDBConfig at tags 1 to 6 and 8. It differs only at tag 7, where
  /// MemcachedEnabled is a bool instead of an int.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _ZDId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZDId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZDId
  {
    get { return _ZDId; }
    set { _ZDId = value; }
  }
  private int _ZoneId = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ZoneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZoneId
  {
    get { return _ZoneId; }
    set { _ZoneId = value; }
  }
  private string _DbDriverName = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DbDriverName", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DbDriverName
  {
    get { return _DbDriverName; }
    set { _DbDriverName = value; }
  }
  private string _DbUrl = "";
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"DbUrl", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DbUrl
  {
    get { return _DbUrl; }
    set { _DbUrl = value; }
  }
  private string _DbUser = "";
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"DbUser", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DbUser
  {
    get { return _DbUser; }
    set { _DbUser = value; }
  }
  private string _DbPwd = "";
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DbPwd", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string DbPwd
  {
    get { return _DbPwd; }
    set { _DbPwd = value; }
  }
  /// <summary>
  /// Protobuf-net writes only true here; false is the default and produces no bytes.
  /// </summary>
  private bool _MemcachedEnabled = default(bool);
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MemcachedEnabled", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool MemcachedEnabled
  {
    get { return _MemcachedEnabled; }
    set { _MemcachedEnabled = value; }
  }
  /// <summary>
  /// Version is the last declared tag, so a message with a tag above 8 lands in the extension store
  /// instead of a property.
  /// </summary>
  private string _Version = "";
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"ConfigZoneMemcached")]
public partial class ConfigZoneMemcached : ProtoBuf.IExtensible
{
  /// <summary>
  /// Per-instance extension store. The tag layout mirrors ConfigTaskMCConfig, with ZoneId at tag 2
  /// where that class has TDId.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _ZMId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZMId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZMId
  {
    get { return _ZMId; }
    set { _ZMId = value; }
  }
  private int _ZoneId = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ZoneId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ZoneId
  {
    get { return _ZoneId; }
    set { _ZoneId = value; }
  }
  private string _MemcachedUrl = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MemcachedUrl", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string MemcachedUrl
  {
    get { return _MemcachedUrl; }
    set { _MemcachedUrl = value; }
  }
  private int _MemcachedWeight = default(int);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MemcachedWeight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int MemcachedWeight
  {
    get { return _MemcachedWeight; }
    set { _MemcachedWeight = value; }
  }
  /// <summary>
  /// An hour count with no range check. At the default 0 it is omitted, and the receiver sees 0 as
  /// well.
  /// </summary>
  private int _MemcachedExpireHour = default(int);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MemcachedExpireHour", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int MemcachedExpireHour
  {
    get { return _MemcachedExpireHour; }
    set { _MemcachedExpireHour = value; }
  }
  private string _Version = "";
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Version", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string Version
  {
    get { return _Version; }
    set { _Version = value; }
  }
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"DictAnimationResource")]
public partial class DictAnimationResource : ProtoBuf.IExtensible
{
  /// <summary>
  /// This record has no Version property, and its tags end at 5; a new field should take tag 6 or
  /// higher.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _ARId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ARId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ARId
  {
    get { return _ARId; }
    set { _ARId = value; }
  }
  private string _ARName = "";
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ARName", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ARName
  {
    get { return _ARName; }
    set { _ARName = value; }
  }
  private string _ResUrl = "";
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ResUrl", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ResUrl
  {
    get { return _ResUrl; }
    set { _ResUrl = value; }
  }
  /// <summary>
  /// FixedSize makes a float always take four little-endian bytes after key byte 0x25, with no
  /// varint shortening. 0.0 is still omitted because it equals the default.
  /// </summary>
  private float _AnimationTime = default(float);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AnimationTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
  [System.ComponentModel.DefaultValue(default(float))]
  public float AnimationTime
  {
    get { return _AnimationTime; }
    set { _AnimationTime = value; }
  }
  /// <summary>
  /// Written as 28 01 when true (tag 5, varint); false is omitted.
  /// </summary>
  private bool _IsLoop = default(bool);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsLoop", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue(default(bool))]
  public bool IsLoop
  {
    get { return _IsLoop; }
    set { _IsLoop = value; }
  }
  /// <summary>
  /// Same lazy extension lookup; the store stays null unless the incoming data had unknown tags.
  /// </summary>
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

  [System.Serializable, ProtoBuf.ProtoContract(Name=@"DictArenaReward")]
public partial class DictArenaReward : ProtoBuf.IExtensible
{
  /// <summary>
  /// ARId here is independent of the property with the same name in DictAnimationResource. The two
  /// classes share nothing but the property name.
  /// </summary>
  private ProtoBuf.IExtension extensionObject;
  private int _ARId = default(int);
  [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ARId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ARId
  {
    get { return _ARId; }
    set { _ARId = value; }
  }
  private int _Type = default(int);
  [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int Type
  {
    get { return _Type; }
    set { _Type = value; }
  }
  private int _Rank = default(int);
  [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int Rank
  {
    get { return _Rank; }
    set { _Rank = value; }
  }
  /// <summary>
  /// Rank and RankMax are separate unchecked ints; nothing here enforces Rank &lt;= RankMax or any
  /// other relation between them.
  /// </summary>
  private int _RankMax = default(int);
  [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RankMax", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int RankMax
  {
    get { return _RankMax; }
    set { _RankMax = value; }
  }
  private int _ClassId = default(int);
  [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ClassId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ClassId
  {
    get { return _ClassId; }
    set { _ClassId = value; }
  }
  private int _ObjId = default(int);
  [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ObjId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int ObjId
  {
    get { return _ObjId; }
    set { _ObjId = value; }
  }
  private int _PropId = default(int);
  [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"PropId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
  [System.ComponentModel.DefaultValue(default(int))]
  public int PropId
  {
    get { return _PropId; }
    set { _PropId = value; }
  }
  /// <summary>
  /// A fixed 32-bit float: 1.5f at tag 8 is written as 45 00 00 C0 3F (key 0x45, then the IEEE
  /// bytes in little-endian order).
  /// </summary>
  private float _ValNum = default(float);
  [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ValNum", DataFormat = ProtoBuf.DataFormat.FixedSize)]
  [System.ComponentModel.DefaultValue(default(float))]
  public float ValNum
  {
    get { return _ValNum; }
    set { _ValNum = value; }
  }
  /// <summary>
  /// A free-form string next to ValNum. The code attaches no interpretation, so both ends must
  /// agree on which strings are valid.
  /// </summary>
  private string _ValType = "";
  [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ValType", DataFormat = ProtoBuf.DataFormat.Default)]
  [System.ComponentModel.DefaultValue("")]
  public string ValType
  {
    get { return _ValType; }
    set { _ValType = value; }
  }
  /// <summary>
  /// Same lazy extension lookup as the other contracts, giving unknown tags from newer data a place
  /// to survive a round trip.
  /// </summary>
  ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
