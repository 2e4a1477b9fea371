/*
 * Message with a long PMId, an int MNum and a bool isWin as fields 1 to 3; unknown fields read
 * from the wire are kept in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEndAttackMineral")]
  [global::System.Serializable]
	public class CSEndAttackMineral : global::ProtoBuf.IExtensible
	{
		public CSEndAttackMineral() {}

		/// <summary>
		/// PMId and MNum are skipped on write while 0, matching their DefaultValue.
		/// </summary>
		private long _PMId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		private int _MNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="MNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MNum
    {
			get { return _MNum; }
      set { _MNum = value; }
    }

		/// <summary>
		/// isWin is sent as a varint of 0 or 1, and false matches DefaultValue, so false sends
		/// nothing for field 3 while true adds the two bytes 0x18 0x01; an absent field reads as
		/// false.
		/// </summary>
		private bool _isWin = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="isWin", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isWin
    {
			get { return _isWin; }
      set { _isWin = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
