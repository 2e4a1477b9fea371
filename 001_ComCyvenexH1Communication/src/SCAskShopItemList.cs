/*
 * Carries a repeated shop-item list, itmes at tag 1, and a string, nextAutoStr at tag 2.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskShopItemList")]
  [global::System.Serializable]
	public class SCAskShopItemList : global::ProtoBuf.IExtensible
	{
		public SCAskShopItemList() {}

		/// <summary>
		/// The list is get-only and never null, and protobuf-net appends decoded items to it; the
		/// wire name is itmes, and it must match for name-based mappings.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem> _itmes = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem>();
    [global::ProtoBuf.ProtoMember(1, Name="itmes", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstShopItem> itmes
    {
      get { return _itmes; }
    }

		/// <summary>
		/// nextAutoStr is passed through unparsed; an empty string equals the default and is not
		/// sent.
		/// </summary>
		private string _nextAutoStr = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nextAutoStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string nextAutoStr
    {
			get { return _nextAutoStr; }
      set { _nextAutoStr = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
