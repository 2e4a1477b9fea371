/*
 * Holds one union membership row for protobuf-net: a UPId, the PId and UId it links, a URId, join
 * and leave times, a Version and the iam stamp. Each property passes straight through to its
 * backing field, and protobuf-net maps them by tags 1 through 8. A value equal to its DefaultValue
 * is left off the wire and comes back from the field initializer.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstUnionPlayer")]
  [global::System.Serializable]
	public class InstUnionPlayer : global::ProtoBuf.IExtensible
	{
		public InstUnionPlayer() {}

		private long _UPId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="UPId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UPId
    {
			get { return _UPId; }
      set { _UPId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private long _UId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="UId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UId
    {
			get { return _UId; }
      set { _UId = value; }
    }

		/// <summary>
		/// URId is an int while the other ids in this class are longs, so copying a long id into it
		/// would truncate it.
		/// </summary>
		private int _URId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="URId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int URId
    {
			get { return _URId; }
      set { _URId = value; }
    }

		private long _JoinTime = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="JoinTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long JoinTime
    {
			get { return _JoinTime; }
      set { _JoinTime = value; }
    }

		/// <summary>
		/// LeaveTime defaults to 0 and is then not sent. A zero here therefore reads the same as a
		/// record where no leave time was written.
		/// </summary>
		private long _LeaveTime = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LeaveTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LeaveTime
    {
			get { return _LeaveTime; }
      set { _LeaveTime = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

		/// <summary>
		/// The wire name iam is fixed by the Name argument, so renaming the property leaves the
		/// contract unchanged but changing tag 8 does not. A value of 2^40 takes six varint bytes
		/// after key 0x40.
		/// </summary>
		private long _iam = default(long);
    /// <summary>When the member last got worship (Java milliseconds).</summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="iam", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long iam
    {
			get { return _iam; }
      set { _iam = value; }
    }

    /// <summary>
    /// Stores any tags beyond the eight declared ones for a lossless round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
