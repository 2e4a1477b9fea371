/*
 * Returns a repeated list of GambleResult entries at tag 1, plus an extension store for undeclared
 * fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGamble")]
  [global::System.Serializable]
	public class SCGamble : global::ProtoBuf.IExtensible
	{
		public SCGamble() {}

		/// <summary>
		/// Never null; an empty list writes no bytes, so a reply with no results and one missing
		/// tag 1 decode the same way.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.GambleResult> _itemList = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.GambleResult>();
    [global::ProtoBuf.ProtoMember(1, Name="itemList", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.GambleResult> itemList
    {
      get { return _itemList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
