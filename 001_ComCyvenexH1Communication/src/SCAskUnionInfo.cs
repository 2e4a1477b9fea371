/*
 * Carries union status as a protobuf-net message: a nested myUnionPlayer, an int isHaveUion, two
 * alternative nested blocks unionShow and noUnionShow, and a string worshipStr, tags 1 to 5. Every
 * field is optional, and the nested ones stay null unless they are set.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskUnionInfo")]
  [global::System.Serializable]
	public class SCAskUnionInfo : global::ProtoBuf.IExtensible
	{
		public SCAskUnionInfo() {}

		/// <summary>
		/// Null by default and omitted when null; a reader must check for null before using it.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstUnionPlayer _myUnionPlayer = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="myUnionPlayer", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstUnionPlayer myUnionPlayer
    {
			get { return _myUnionPlayer; }
      set { _myUnionPlayer = value; }
    }

		/// <summary>
		/// Nothing in this class ties isHaveUion to which of unionShow or noUnionShow is set: both
		/// may be set, or both null, at once, and a value of 0 is not written.
		/// </summary>
		private int _isHaveUion = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="isHaveUion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int isHaveUion
    {
			get { return _isHaveUion; }
      set { _isHaveUion = value; }
    }

		/// <summary>
		/// Written under key (3 &lt;&lt; 3) | 2 = 26 when not null; no check here stops noUnionShow
		/// from also being set.
		/// </summary>
		private Com.Cyvenex.H1.Communication.UnionShow _unionShow = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="unionShow", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.UnionShow unionShow
    {
			get { return _unionShow; }
      set { _unionShow = value; }
    }

		/// <summary>
		/// Null unless set, and omitted from the output when null.
		/// </summary>
		private Com.Cyvenex.H1.Communication.NoUnionShow _noUnionShow = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="noUnionShow", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.NoUnionShow noUnionShow
    {
			get { return _noUnionShow; }
      set { _noUnionShow = value; }
    }

		/// <summary>
		/// worshipStr is carried as opaque text, and an empty value is left off the wire.
		/// </summary>
		private string _worshipStr = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="worshipStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string worshipStr
    {
			get { return _worshipStr; }
      set { _worshipStr = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
