/*
 * Holds one row of player guide progress as a protocol-buffer message serialized by protobuf-net.
 * Each property is a plain get/set wrapper over a private field, and the ProtoMember tag numbers
 * identify fields on the wire, not the property names. No member reads or changes another, so
 * there is no required call order. A fresh instance holds zeros and an empty Version, which match
 * the DefaultValue attributes, so those fields are not written until they are set to something
 * else.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerUserGuide")]
  [global::System.Serializable]
	public class InstPlayerUserGuide : global::ProtoBuf.IExtensible
	{
		public InstPlayerUserGuide() {}

		private long _PUGId = 0;
    /// <summary>
    /// Tags 1 through 11 must stay unique and stable. Renumbering or reusing one makes data from
    /// the other side land in the wrong property or be kept only as an unknown field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PUGId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PUGId
    {
			get { return _PUGId; }
      set { _PUGId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _ActionId = 0;
    /// <summary>
    /// TwosComplement writes a plain varint. ActionId = 5 goes out as key byte 0x18 (tag 3, wire
    /// type 0) followed by 0x05, while any negative int or long costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ActionId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ActionId
    {
			get { return _ActionId; }
      set { _ActionId = value; }
    }

		private int _ActionFlag = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ActionFlag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ActionFlag
    {
			get { return _ActionFlag; }
      set { _ActionFlag = value; }
    }

		private int _LevelId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="LevelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelId
    {
			get { return _LevelId; }
      set { _LevelId = value; }
    }

		private int _LevelFlag = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LevelFlag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelFlag
    {
			get { return _LevelFlag; }
      set { _LevelFlag = value; }
    }

		private string _Version = "";
    /// <summary>
    /// Version is length-delimited with key 0x3A for tag 7. A value equal to the default is skipped
    /// on write, and the reader keeps the initializer's value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

		/// <summary>
		/// Step0 through Step3 start from default(int), the same 0 the earlier fields use, so an
		/// unset step is not written and reads back as 0.
		/// </summary>
		private int _Step0 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="Step0", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Step0
    {
			get { return _Step0; }
      set { _Step0 = value; }
    }

		private int _Step1 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="Step1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Step1
    {
			get { return _Step1; }
      set { _Step1 = value; }
    }

		private int _Step2 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="Step2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Step2
    {
			get { return _Step2; }
      set { _Step2 = value; }
    }

		private int _Step3 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="Step3", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Step3
    {
			get { return _Step3; }
      set { _Step3 = value; }
    }

    /// <summary>
    /// Keeps fields whose tags this class does not declare. protobuf-net fills it on read and
    /// writes it back out, so extra tags from a peer survive a round trip. The holder is created
    /// only when GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
