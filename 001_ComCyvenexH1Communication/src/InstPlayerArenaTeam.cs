/*
 * Declares InstPlayerArenaTeam, a four-field protobuf-net contract (long PTId, long PId, int
 * HeroId, string Version) with a holder for unknown tags. Each field is optional and is left off
 * the wire while it holds 0 or "".
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstPlayerArenaTeam")]
  public class InstPlayerArenaTeam : global::ProtoBuf.IExtensible
  {
    private long _PTId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="PTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PTId
    {
      get { return _PTId; }
      set { _PTId = value; }
    }
    private long _PId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _HeroId = default(int);
    /// <summary>
    /// HeroId is an int written as a plain varint. A value of 0 is not sent, so a reader cannot
    /// tell it from a missing HeroId, and a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
      get { return _HeroId; }
      set { _HeroId = value; }
    }
    private string _Version = "";
    /// <summary>
    /// Starts as "" to match its DefaultValue, so an empty Version is omitted and reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
    /// <summary>
    /// Tags not declared here are kept in this holder and written back on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
