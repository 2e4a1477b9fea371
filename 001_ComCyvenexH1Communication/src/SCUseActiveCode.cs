/*
 * SCUseActiveCode carries one repeated field, itemList of CodeResult entries at field 1, and has
 * index 439 with a case in both serializer switches.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCUseActiveCode")]
  [global::System.Serializable]
	public class SCUseActiveCode : global::ProtoBuf.IExtensible
	{
		public SCUseActiveCode() {}

		/// <summary>
		/// The list is created with the object and the property has no setter, so itemList is never
		/// null and a reader can only add to this one instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CodeResult> _itemList = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CodeResult>();
    [global::ProtoBuf.ProtoMember(1, Name="itemList", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CodeResult> itemList
    {
      get { return _itemList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
