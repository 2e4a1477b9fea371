/*
 * Holds a reply with one optional PlayerInfoItem under tag 1 and a repeated list of InstPlayerHero
 * under tag 2. Tags it does not declare go to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetPlayerInfo")]
  [global::System.Serializable]
	public class SCGetPlayerInfo : global::ProtoBuf.IExtensible
	{
		public SCGetPlayerInfo() {}

		/// <summary>
		/// This field is null until tag 1 is decoded. A reply without tag 1 leaves playerInfo null,
		/// while instPlayerHeros can still hold entries.
		/// </summary>
		private Com.Cyvenex.H1.Communication.PlayerInfoItem _playerInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="playerInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlayerInfoItem playerInfo
    {
			get { return _playerInfo; }
      set { _playerInfo = value; }
    }

		/// <summary>
		/// The list is never null because it exists from construction. protobuf-net adds each
		/// decoded tag-2 entry to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> _instPlayerHeros = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero>();
    [global::ProtoBuf.ProtoMember(2, Name="instPlayerHeros", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerHero> instPlayerHeros
    {
      get { return _instPlayerHeros; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
