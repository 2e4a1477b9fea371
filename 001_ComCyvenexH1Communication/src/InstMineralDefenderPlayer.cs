#pragma warning disable CS1591, CS0612, CS3021

namespace Com.Cyvenex.H1.Communication
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InstMineralDefenderPlayer")]
  public class InstMineralDefenderPlayer : global::ProtoBuf.IExtensible
  {
    private long _MDPId = default(long);
    /// <summary>
    /// Tag 1 with TwosComplement is written as a plain varint: the key byte (1&lt;&lt;3)|0 = 0x08
    /// comes first, then the value. A value of 300 takes two bytes, while any negative value is
    /// sign-extended and takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="MDPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long MDPId
    {
      get { return _MDPId; }
      set { _MDPId = value; }
    }
    private long _PMId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="PMId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
      get { return _PMId; }
      set { _PMId = value; }
    }
    private int _MNum = default(int);
    /// <summary>
    /// MNum is an int, but TwosComplement still sign-extends it to 64 bits, so -1 costs ten bytes
    /// on the wire, the same as a negative long.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="MNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MNum
    {
      get { return _MNum; }
      set { _MNum = value; }
    }
    private long _PId = default(long);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="PId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
      get { return _PId; }
      set { _PId = value; }
    }
    private int _AlreadyProduct = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="AlreadyProduct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AlreadyProduct
    {
      get { return _AlreadyProduct; }
      set { _AlreadyProduct = value; }
    }
    private long _DefendTime = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="DefendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long DefendTime
    {
      get { return _DefendTime; }
      set { _DefendTime = value; }
    }
    /// <summary>
    /// Starts as "" to match DefaultValue(""). An unset Version is therefore skipped on write, and
    /// a message with no tag 7 reads back as "" rather than null.
    /// </summary>
    private string _Version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="Version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
      get { return _Version; }
      set { _Version = value; }
    }
		private int _CId = default(int);
    /// <summary>
    /// Fields on the wire are identified by tag, not by declaration order or property name, so
    /// changing the number of this or any other member stops data already written from reading back
    /// into the same property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="CId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CId
    {
			get { return _CId; }
      set { _CId = value; }
    }

    /// <summary>
    /// Keeps any field whose tag this class does not declare, so such fields survive a read and are
    /// written again on the next serialize instead of being dropped. The explicit interface method
    /// lets protobuf-net create this holder on demand when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS3021
