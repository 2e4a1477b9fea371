/*
 * Holds a reply that lists PlayerInfoItem entries under tag 1. Tags it does not declare are kept
 * in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetRankInfo")]
  [global::System.Serializable]
	public class SCGetRankInfo : global::ProtoBuf.IExtensible
	{
		public SCGetRankInfo() {}

		/// <summary>
		/// Entries keep the order in which they were read, since each decoded item is appended to
		/// this list that already exists. A reply with no entries gives an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> _playerInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem>();
    [global::ProtoBuf.ProtoMember(1, Name="playerInfos", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerInfoItem> playerInfos
    {
      get { return _playerInfos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
