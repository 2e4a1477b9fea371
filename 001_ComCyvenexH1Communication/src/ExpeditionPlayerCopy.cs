/*
 * Carries one expedition copy entry as a protobuf-net message: scalar fields 1 to 6 hold counts, a
 * name, an id, a strength value and a lock flag, and field 7 nests a list of HeroInfo messages.
 * Scalars equal to their DefaultValue (0, empty string, false) are left off the wire, so a reader
 * cannot tell an explicit zero from an absent field. Unknown fields are kept in the extension
 * object and written back on re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="ExpeditionPlayerCopy")]
  [global::System.Serializable]
	public class ExpeditionPlayerCopy : global::ProtoBuf.IExtensible
	{
		public ExpeditionPlayerCopy() {}

		/// <summary>
		/// TwosComplement sends this as a plain varint, so a negative value costs ten bytes on the
		/// wire, while 0 is not written at all.
		/// </summary>
		private int _copyNum = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="copyNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int copyNum
    {
			get { return _copyNum; }
      set { _copyNum = value; }
    }

		/// <summary>
		/// Starts as an empty string rather than null to match its DefaultValue, so an unset name
		/// is omitted on the wire and reads back as empty.
		/// </summary>
		private string _playerName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="playerName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
			get { return _playerName; }
      set { _playerName = value; }
    }

		private int _headPhotoId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="headPhotoId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int headPhotoId
    {
			get { return _headPhotoId; }
      set { _headPhotoId = value; }
    }

		private int _strength = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="strength", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int strength
    {
			get { return _strength; }
      set { _strength = value; }
    }

		/// <summary>
		/// Written only when true; false equals the default and is skipped.
		/// </summary>
		private bool _isLock = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="isLock", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isLock
    {
			get { return _isLock; }
      set { _isLock = value; }
    }

		private int _winCount = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="winCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int winCount
    {
			get { return _winCount; }
      set { _winCount = value; }
    }

		/// <summary>
		/// Readonly with only a getter, so deserialization appends into this same list and an empty
		/// list writes nothing; callers fill it with Add rather than by assignment.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo> _heroInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo>();
    [global::ProtoBuf.ProtoMember(7, Name="heroInfos", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo> heroInfos
    {
      get { return _heroInfos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
