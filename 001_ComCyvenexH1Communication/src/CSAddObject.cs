/*
 * Message of four integer members, classId, objecId, propId and valNum, numbered 1 to 4.
 * protobuf-net matches them by those numbers rather than by names, so renaming a property keeps
 * the wire format but renumbering one breaks it.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAddObject")]
  [global::System.Serializable]
	public class CSAddObject : global::ProtoBuf.IExtensible
	{
		public CSAddObject() {}

		private int _classId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="classId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int classId
    {
			get { return _classId; }
      set { _classId = value; }
    }

		private int _objecId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="objecId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int objecId
    {
			get { return _objecId; }
      set { _objecId = value; }
    }

		private int _propId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="propId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int propId
    {
			get { return _propId; }
      set { _propId = value; }
    }

		/// <summary>
		/// Each member equal to 0 is skipped on write because of DefaultValue, so a receiver cannot
		/// tell an explicit 0 from an unset value; valNum = 0 sends nothing for field 4, while
		/// valNum = 5 sends two bytes, tag 0x20 then 0x05.
		/// </summary>
		private int _valNum = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="valNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int valNum
    {
			get { return _valNum; }
      set { _valNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
