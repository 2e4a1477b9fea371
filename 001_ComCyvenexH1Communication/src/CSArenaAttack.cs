/*
 * Message listing heroIds, plus a long PId and an int rankNum, as fields 1 to 3; all three are
 * encoded as varints, and unread fields stay in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSArenaAttack")]
  [global::System.Serializable]
	public class CSArenaAttack : global::ProtoBuf.IExtensible
	{
		public CSArenaAttack() {}

		/// <summary>
		/// heroIds is not packed, so each id gets its own tag byte: ids 3 and 5 become 0x08 0x03
		/// 0x08 0x05. The getter-only list is filled in place on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name="heroIds", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds
    {
      get { return _heroIds; }
    }

		private long _PId = 0;
    /// <summary>
    /// PId and rankNum are not written while 0, since both match their DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _rankNum = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="rankNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int rankNum
    {
			get { return _rankNum; }
      set { _rankNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
