/*
 * Logs one hero property change as a protobuf-net message. It extends the LogHero layout with
 * ClassId, ObjId, PropId and a string ValType next to the numeric ValNum. All eleven properties
 * are plain get/set stores over private fields, so the order of reads and writes does not matter.
 * protobuf-net serializes by tag from 1 to 11, omits zeros and empty strings that match the
 * declared DefaultValue, and keeps any unknown tags in the extension holder.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="LogHeroProp")]
  [global::System.Serializable]
	public class LogHeroProp : global::ProtoBuf.IExtensible
	{
		public LogHeroProp() {}

		private long _Id = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="Id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long Id
    {
			get { return _Id; }
      set { _Id = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		/// <summary>
		/// HeroId takes tag 3 and DoWayId tag 4, the reverse of LogHero. A message of one type
		/// parsed as the other would swap these two values.
		/// </summary>
		private int _HeroId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		private int _DoWayId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="DoWayId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int DoWayId
    {
			get { return _DoWayId; }
      set { _DoWayId = value; }
    }

		private int _ClassId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="ClassId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ClassId
    {
			get { return _ClassId; }
      set { _ClassId = value; }
    }

		private int _ObjId = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="ObjId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
			get { return _ObjId; }
      set { _ObjId = value; }
    }

		private int _PropId = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="PropId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropId
    {
			get { return _PropId; }
      set { _PropId = value; }
    }

		/// <summary>
		/// ValNum carries the number as an int and ValType carries a text label beside it. This
		/// class does not parse either one or check one against the other.
		/// </summary>
		private int _ValNum = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="ValNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ValNum
    {
			get { return _ValNum; }
      set { _ValNum = value; }
    }

		private string _ValType = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="ValType", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string ValType
    {
			get { return _ValType; }
      set { _ValType = value; }
    }

		/// <summary>
		/// DoTime at tag 10 still gets the one-byte key 0x50. Tags from 16 upward need two key
		/// bytes, which affects size only.
		/// </summary>
		private long _DoTime = 0;
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="DoTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long DoTime
    {
			get { return _DoTime; }
      set { _DoTime = value; }
    }

		/// <summary>
		/// Version holds the last declared tag, so a new member should take 12 or higher to keep
		/// payloads from either side decoding.
		/// </summary>
		private string _Version = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Holds tags not declared above and writes them back out, so extra fields from a peer are not
    /// lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
