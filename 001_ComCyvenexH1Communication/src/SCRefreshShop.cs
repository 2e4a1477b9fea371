/*
 * Holds a reply carrying a repeated list of InstShopItem under tag 1, named itmes. Tags it does
 * not declare are stored in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCRefreshShop")]
  [global::System.Serializable]
	public class SCRefreshShop : global::ProtoBuf.IExtensible
	{
		public SCRefreshShop() {}

		/// <summary>
		/// The list is created with the object and has no setter, so decoded entries are appended
		/// to it in wire order. A reply with no items gives an empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem> _itmes = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem>();
    [global::ProtoBuf.ProtoMember(1, Name="itmes", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem> itmes
    {
      get { return _itmes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
