/*
 * Carries four optional ints, one optional string and a repeated InstPlayerTask list. The ints at
 * tags 1, 2, 3 and 6 are varint-encoded and left out when zero; the string at tag 5 is left out
 * when equal to its default. The list at tag 4 is created with the object and filled in place.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGameState")]
  [global::System.Serializable]
	public class SCGameState : global::ProtoBuf.IExtensible
	{
		public SCGameState() {}

		/// <summary>
		/// Typed as int, not bool, so any integer arrives unchanged; nothing here limits the value
		/// to 0 and 1.
		/// </summary>
		private int _isShowArena = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="isShowArena", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int isShowArena
    {
			get { return _isShowArena; }
      set { _isShowArena = value; }
    }

		private int _isShowMail = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="isShowMail", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int isShowMail
    {
			get { return _isShowMail; }
      set { _isShowMail = value; }
    }

		private int _isFreeGamble = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="isFreeGamble", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int isFreeGamble
    {
			get { return _isFreeGamble; }
      set { _isFreeGamble = value; }
    }

		/// <summary>
		/// Uses the same element type as SCBeginGame.playerTask, so both messages decode tasks the
		/// same way.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask>();
    [global::ProtoBuf.ProtoMember(4, Name="playerTask", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask
    {
      get { return _playerTask; }
    }

		/// <summary>
		/// Stored as received; this class neither splits nor parses the string.
		/// </summary>
		private string _levGiftStr = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="levGiftStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string levGiftStr
    {
			get { return _levGiftStr; }
      set { _levGiftStr = value; }
    }

		/// <summary>
		/// Read independently of levGiftStr; a zero here is dropped on write, so it reads back as
		/// zero even if never sent.
		/// </summary>
		private int _levGiftflag = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="levGiftflag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int levGiftflag
    {
			get { return _levGiftflag; }
      set { _levGiftflag = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
