/*
 * Defines a protobuf-net message of eight optional fields, all longs or ints apart from two
 * strings. Every field defaults to zero or "", and defaults are skipped on write. The class stores
 * values only; it keeps no link between a code being marked as used and the fields describing that
 * use.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlatformActivateCode")]
  [global::System.Serializable]
	public class PlatformActivateCode : global::ProtoBuf.IExtensible
	{
		public PlatformActivateCode() {}

		private long _ACId = 0;
    /// <summary>
    /// ACId and ACTId are longs at tags 1 and 2. PlatformActivateCodeReward also has a long ACTId,
    /// though there it sits at tag 2 alongside a different tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ACId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long ACId
    {
			get { return _ACId; }
      set { _ACId = value; }
    }

		private long _ACTId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ACTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long ACTId
    {
			get { return _ACTId; }
      set { _ACTId = value; }
    }

		private string _Code = "";
    /// <summary>
    /// Code is a length-prefixed string with no format or uniqueness check here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Code", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Code
    {
			get { return _Code; }
      set { _Code = value; }
    }

		private int _ZoneId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ZoneId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ZoneId
    {
			get { return _ZoneId; }
      set { _ZoneId = value; }
    }

		private int _IsUsed = 0;
    /// <summary>
    /// IsUsed is an int, so any value is accepted, not just 0 and 1. A value of 0 equals the
    /// default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="IsUsed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int IsUsed
    {
			get { return _IsUsed; }
      set { _IsUsed = value; }
    }

		private long _UsedPId = 0;
    /// <summary>
    /// UsedPId and UsedTime are stored independently of IsUsed. Nothing stops them being nonzero
    /// while IsUsed is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="UsedPId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UsedPId
    {
			get { return _UsedPId; }
      set { _UsedPId = value; }
    }

		private long _UsedTime = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="UsedTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UsedTime
    {
			get { return _UsedTime; }
      set { _UsedTime = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Keeps unrecognised tags so re-serialization reproduces them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
