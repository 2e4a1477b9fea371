/*
 * Message with one string, orderStr, as protobuf field 1, plus extensionObject for fields it does
 * not read.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSCheckOrder")]
  [global::System.Serializable]
	public class CSCheckOrder : global::ProtoBuf.IExtensible
	{
		public CSCheckOrder() {}

		/// <summary>
		/// An empty orderStr is not written, since it equals DefaultValue(""); a null value is
		/// skipped too, and the reader then sees the "" from the initializer.
		/// </summary>
		private string _orderStr = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="orderStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string orderStr
    {
			get { return _orderStr; }
      set { _orderStr = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
