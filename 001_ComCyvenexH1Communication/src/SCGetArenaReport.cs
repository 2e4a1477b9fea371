/*
 * Holds a reply that carries a repeated list of ArenaReportItem under tag 1. Tags it does not
 * declare are stored in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetArenaReport")]
  [global::System.Serializable]
	public class SCGetArenaReport : global::ProtoBuf.IExtensible
	{
		public SCGetArenaReport() {}

		/// <summary>
		/// The list is built with the object and has no setter, so decoded reports are appended to
		/// it in wire order. A reply with no reports leaves the list empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> _arenaReportItems = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem>();
    [global::ProtoBuf.ProtoMember(1, Name="arenaReportItems", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ArenaReportItem> arenaReportItems
    {
      get { return _arenaReportItems; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
