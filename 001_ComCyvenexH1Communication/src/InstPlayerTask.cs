/*
 * Carries one task entry as a protobuf-net message with twelve optional fields numbered 1 to 12:
 * two long ids, eight ints and two strings. Numbers up to 15 keep every tag to one byte, so a new
 * field numbered 16 or above would cost a two-byte tag. Any member equal to its DefaultValue is
 * skipped, so an untouched instance encodes to zero bytes.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerTask")]
  [global::System.Serializable]
	public class InstPlayerTask : global::ProtoBuf.IExtensible
	{
		public InstPlayerTask() {}

		/// <summary>
		/// Field 1, tag byte 8; a long id above int.MaxValue, such as 2^31, needs five varint
		/// bytes.
		/// </summary>
		private long _PTId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PTId
    {
			get { return _PTId; }
      set { _PTId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _TTId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="TTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int TTId
    {
			get { return _TTId; }
      set { _TTId = value; }
    }

		private int _TaskId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="TaskId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int TaskId
    {
			get { return _TaskId; }
      set { _TaskId = value; }
    }

		/// <summary>
		/// The current value is sent as a varint; 0 is omitted, so a reader cannot tell a zero from
		/// a missing field.
		/// </summary>
		private int _CurValNum = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="CurValNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CurValNum
    {
			get { return _CurValNum; }
      set { _CurValNum = value; }
    }

		/// <summary>
		/// An int state, so any value passes through; a negative one costs ten bytes under
		/// TwosComplement.
		/// </summary>
		private int _TaskState = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="TaskState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int TaskState
    {
			get { return _TaskState; }
      set { _TaskState = value; }
    }

		/// <summary>
		/// ClassId, ObjId, PropId, ValNum and ValType occupy fields 7 to 11 here but 3 to 7 in
		/// InstPlayerMailAccessory, so the same names do not share field numbers across the two
		/// messages.
		/// </summary>
		private int _ClassId = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="ClassId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ClassId
    {
			get { return _ClassId; }
      set { _ClassId = value; }
    }

		private int _ObjId = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="ObjId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
			get { return _ObjId; }
      set { _ObjId = value; }
    }

		private int _PropId = 0;
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="PropId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropId
    {
			get { return _PropId; }
      set { _PropId = value; }
    }

		private int _ValNum = 0;
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="ValNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ValNum
    {
			get { return _ValNum; }
      set { _ValNum = value; }
    }

		/// <summary>
		/// Tag (11 &lt;&lt; 3) | 2 = 90, followed by a length and the UTF-8 bytes; a null is
		/// skipped and reads back as the empty initializer.
		/// </summary>
		private string _ValType = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="ValType", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string ValType
    {
			get { return _ValType; }
      set { _ValType = value; }
    }

		/// <summary>
		/// Field 12 is still below 16, so its tag is one byte, (12 &lt;&lt; 3) | 2 = 98.
		/// </summary>
		private string _Version = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, as protobuf-net
    /// does when it reads a field number outside 1 to 12; the fields kept here are written back on
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
