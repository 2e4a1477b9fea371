/*
 * Represents one application to a union as a protobuf-net message. It ties a UAId to the applying
 * PId and the target UId, together with the time it was made, an ApplyFlag and a Version. The
 * properties are independent stores over private fields. Serialization follows tags 1 to 6 and
 * omits values equal to their defaults.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstUnionApply")]
  [global::System.Serializable]
	public class InstUnionApply : global::ProtoBuf.IExtensible
	{
		public InstUnionApply() {}

		private long _UAId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="UAId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UAId
    {
			get { return _UAId; }
      set { _UAId = value; }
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
		/// An ApplyTime of 0 matches the default and is left off the wire, so a real time of zero
		/// cannot be told apart from an unset one.
		/// </summary>
		private long _ApplyTime = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ApplyTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long ApplyTime
    {
			get { return _ApplyTime; }
      set { _ApplyTime = value; }
    }

		/// <summary>
		/// ApplyFlag is a raw int. Whatever its values mean is decided by the callers, not by this
		/// class.
		/// </summary>
		private int _ApplyFlag = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="ApplyFlag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ApplyFlag
    {
			get { return _ApplyFlag; }
      set { _ApplyFlag = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Holds undeclared tags so that they are written back unchanged on the next serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
