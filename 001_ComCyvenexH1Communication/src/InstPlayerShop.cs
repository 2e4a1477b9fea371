/*
 * Holds nine optional values keyed by PSId as a protobuf-net message: long ids and times, int
 * counters and flags, one float and a version string. It is the only class here with a float,
 * which uses fixed four-byte encoding instead of a varint. Every member is omitted from the output
 * while it equals its zero or empty default.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerShop")]
  [global::System.Serializable]
	public class InstPlayerShop : global::ProtoBuf.IExtensible
	{
		public InstPlayerShop() {}

		private long _PSId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PSId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PSId
    {
			get { return _PSId; }
      set { _PSId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _SId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="SId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SId
    {
			get { return _SId; }
      set { _SId = value; }
    }

		private long _LastReTime = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="LastReTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LastReTime
    {
			get { return _LastReTime; }
      set { _LastReTime = value; }
    }

		/// <summary>
		/// A counter stored as an int varint; a negative count takes ten bytes because of
		/// TwosComplement.
		/// </summary>
		private int _AlreadyReTimes = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="AlreadyReTimes", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int AlreadyReTimes
    {
			get { return _AlreadyReTimes; }
      set { _AlreadyReTimes = value; }
    }

		/// <summary>
		/// An int, not a bool, so values other than 0 and 1 are carried as given.
		/// </summary>
		private int _IsOpen = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="IsOpen", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int IsOpen
    {
			get { return _IsOpen; }
      set { _IsOpen = value; }
    }

		/// <summary>
		/// FixedSize writes wire type 5, tag (7 &lt;&lt; 3) | 5 = 61, then always four bytes of
		/// IEEE 754 single precision; a value of 0 matches DefaultValue and is left out, and
		/// changing DataFormat would change the wire type so previously encoded data would no
		/// longer match.
		/// </summary>
		private float _InfluenceRate = 0F;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="InfluenceRate", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float InfluenceRate
    {
			get { return _InfluenceRate; }
      set { _InfluenceRate = value; }
    }

		/// <summary>
		/// A long varint with no conversion here; a value of 10^12 takes six bytes after the tag.
		/// </summary>
		private long _OpenTime = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="OpenTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long OpenTime
    {
			get { return _OpenTime; }
      set { _OpenTime = value; }
    }

		/// <summary>
		/// Field 9 is the last member, with tag (9 &lt;&lt; 3) | 2 = 74.
		/// </summary>
		private string _Version = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
