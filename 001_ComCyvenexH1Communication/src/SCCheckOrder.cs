/*
 * Carries one optional string at tag 1 and three optional nested records at tags 2 to 4: an
 * InstPlayer, an InstPlayerEconomy and a single InstPlayerExtendsProp. Nested records left null
 * are not written and come back null when absent, so each must be null-checked on its own.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCCheckOrder")]
  [global::System.Serializable]
	public class SCCheckOrder : global::ProtoBuf.IExtensible
	{
		public SCCheckOrder() {}

		/// <summary>
		/// The string is stored as received; this class neither parses it nor checks it against
		/// anything.
		/// </summary>
		private string _successOrder = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="successOrder", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string successOrder
    {
			get { return _successOrder; }
      set { _successOrder = value; }
    }

		/// <summary>
		/// The same InstPlayer type that SCBeginGame sends as playerBaseInfo, here under tag 2.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayer _player = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="player", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayer player
    {
			get { return _player; }
      set { _player = value; }
    }

		private Com.Cyvenex.H1.Communication.InstPlayerEconomy _playerEconomy = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="playerEconomy", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerEconomy playerEconomy
    {
			get { return _playerEconomy; }
      set { _playerEconomy = value; }
    }

		/// <summary>
		/// A single InstPlayerExtendsProp, not a list; by protobuf rules a second tag-4 entry on
		/// the wire is merged into this one rather than added.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerExtendsProp _ykExtProp = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ykExtProp", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerExtendsProp ykExtProp
    {
			get { return _ykExtProp; }
      set { _ykExtProp = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
