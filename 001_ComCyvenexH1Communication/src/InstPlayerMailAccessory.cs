/*
 * Describes one mail accessory record as a protobuf-net message with nine optional fields,
 * numbered 1 to 9: two long identifiers, five ints and two strings. Every member defaults to 0 or
 * an empty string and is left out of the output while it holds that default.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerMailAccessory")]
  [global::System.Serializable]
	public class InstPlayerMailAccessory : global::ProtoBuf.IExtensible
	{
		public InstPlayerMailAccessory() {}

		/// <summary>
		/// Long identifiers use the same varint encoding as ints, so small ids stay short, while an
		/// id near 10^12 takes six bytes after the tag.
		/// </summary>
		private long _PMAId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMAId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMAId
    {
			get { return _PMAId; }
      set { _PMAId = value; }
    }

		private long _PMId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		private int _ClassId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ClassId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ClassId
    {
			get { return _ClassId; }
      set { _ClassId = value; }
    }

		private int _ObjId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ObjId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
			get { return _ObjId; }
      set { _ObjId = value; }
    }

		private int _PropId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="PropId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropId
    {
			get { return _PropId; }
      set { _PropId = value; }
    }

		private int _ValNum = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="ValNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ValNum
    {
			get { return _ValNum; }
      set { _ValNum = value; }
    }

		/// <summary>
		/// Field 7, tag (7 &lt;&lt; 3) | 2 = 58, followed by a length and the UTF-8 bytes; a null
		/// assigned here is not written and reads back as the empty initializer.
		/// </summary>
		private string _ValType = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="ValType", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string ValType
    {
			get { return _ValType; }
      set { _ValType = value; }
    }

		/// <summary>
		/// An int rather than a bool, so any value can be stored; only 0 is omitted from the
		/// output.
		/// </summary>
		private int _IsShow = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="IsShow", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int IsShow
    {
			get { return _IsShow; }
      set { _IsShow = value; }
    }

		/// <summary>
		/// Field 9 is the highest here and still below 16, so its tag is a single byte, (9 &lt;&lt;
		/// 3) | 2 = 74.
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
