/*
 * Defines a protobuf-net message of twelve optional fields: varint integers, one fixed-size float
 * and several strings. Each field falls back to zero or "" and is skipped when it holds that
 * default. Nothing in the class checks the fields against each other. For example, RechargeState,
 * CostMoney and the ruby counts can hold any combination of values.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="LogPlayerRecharge")]
  [global::System.Serializable]
	public class LogPlayerRecharge : global::ProtoBuf.IExtensible
	{
		public LogPlayerRecharge() {}

		private long _LPRId = 0;
    /// <summary>
    /// Tag 1 with a varint value. Values up to 127 fit in one byte after the one-byte key, and 0
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="LPRId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LPRId
    {
			get { return _LPRId; }
      set { _LPRId = value; }
    }

		private string _OrderId = "";
    /// <summary>
    /// The order identifier is a free-form string with no format or uniqueness check here. An empty
    /// value is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="OrderId", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string OrderId
    {
			get { return _OrderId; }
      set { _OrderId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _RTId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="RTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int RTId
    {
			get { return _RTId; }
      set { _RTId = value; }
    }

		private float _CostMoney = 0F;
    /// <summary>
    /// FixedSize stores the float as four IEEE 754 bytes under wire type 5. Any nonzero amount
    /// costs a key byte of 0x2D ((5 &lt;&lt; 3) | 5) plus four bytes. Because the value is a float,
    /// an amount such as 0.1F is held only as the nearest binary approximation.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="CostMoney", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float CostMoney
    {
			get { return _CostMoney; }
      set { _CostMoney = value; }
    }

		private int _GetRubyNum = 0;
    /// <summary>
    /// GetRubyNum and GiveRubyNum are independent ints. No sum, ordering or sign rule between them
    /// is enforced.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="GetRubyNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GetRubyNum
    {
			get { return _GetRubyNum; }
      set { _GetRubyNum = value; }
    }

		private int _GiveRubyNum = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="GiveRubyNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GiveRubyNum
    {
			get { return _GiveRubyNum; }
      set { _GiveRubyNum = value; }
    }

		private string _RechargeState = "";
    /// <summary>
    /// Accepts any text. No set of allowed states is checked in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="RechargeState", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string RechargeState
    {
			get { return _RechargeState; }
      set { _RechargeState = value; }
    }

		private long _RechargeTime = 0;
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="RechargeTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long RechargeTime
    {
			get { return _RechargeTime; }
      set { _RechargeTime = value; }
    }

		private int _PlatformId = 0;
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="PlatformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
			get { return _PlatformId; }
      set { _PlatformId = value; }
    }

		private string _DeviceKey = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="DeviceKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DeviceKey
    {
			get { return _DeviceKey; }
      set { _DeviceKey = value; }
    }

		private string _Version = "";
    /// <summary>
    /// Tags 1 to 15 get one-byte keys. Tag 12 still fits in that range, so Version costs one key
    /// byte plus its length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Unknown fields read from the stream are parked here and written out again on
    /// re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
