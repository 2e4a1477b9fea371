/*
 * A protobuf-net message holding three integers, ClassId, ObjId and valNum, as fields 1 to 3. Each
 * is varint encoded and left off the wire when it equals 0, so an unset field and an explicit zero
 * read back identically.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="GambleResult")]
  [global::System.Serializable]
	public class GambleResult : global::ProtoBuf.IExtensible
	{
		public GambleResult() {}

		private int _ClassId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ClassId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ClassId
    {
			get { return _ClassId; }
      set { _ClassId = value; }
    }

		private int _ObjId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ObjId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ObjId
    {
			get { return _ObjId; }
      set { _ObjId = value; }
    }

		/// <summary>
		/// Negative values are still accepted, but under TwosComplement rather than ZigZag a value
		/// such as -1 is sign-extended to 64 bits and needs ten varint bytes.
		/// </summary>
		private int _valNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="valNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
