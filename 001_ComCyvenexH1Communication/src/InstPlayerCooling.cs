/*
 * Declares InstPlayerCooling, a protobuf-net contract of six optional fields: long PCId and PId,
 * int MCId, long StartTime and EndTime, and Version, plus storage for unknown tags. Fields holding
 * their defaults are skipped on write and read back as 0 or "".
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerCooling")]
  public class InstPlayerCooling : global::ProtoBuf.IExtensible
  {
    private long _PCId = default(long);
    /// <summary>
    /// PCId here is a long at tag 1, while InstPlayer has an int PCId at tag 21. The two are
    /// unrelated on the wire despite the shared name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PCId
    {
      get { return _PCId; }
      set { _PCId = value; }
    }
    private long _PId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _MCId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="MCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MCId
    {
      get { return _MCId; }
      set { _MCId = value; }
    }
    private long _StartTime = default(long);
    /// <summary>
    /// StartTime and EndTime are not checked against each other; an EndTime earlier than StartTime
    /// is stored and sent as is. A 0 in either is left off the wire and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long StartTime
    {
      get { return _StartTime; }
      set { _StartTime = value; }
    }
    private long _EndTime = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long EndTime
    {
      get { return _EndTime; }
      set { _EndTime = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Version sits at tag 6 with key (6&lt;&lt;3)|2 = 0x32, and it is omitted while empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Keeps fields with tags this class does not declare, so they are written back unchanged. The
    /// holder is created only when protobuf-net asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
