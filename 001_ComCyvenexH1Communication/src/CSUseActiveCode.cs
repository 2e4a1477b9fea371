/*
 * Wraps one optional string, codeNum, as tag 1 of the CSUseActiveCode protobuf-net contract, along
 * with the usual store for unknown fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSUseActiveCode")]
  [global::System.Serializable]
	public class CSUseActiveCode : global::ProtoBuf.IExtensible
	{
		public CSUseActiveCode() {}

		/// <summary>
		/// Starts as the empty string, matching the DefaultValue attribute, so an empty codeNum is
		/// left off the wire and an absent tag reads back as empty.
		/// </summary>
		private string _codeNum = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="codeNum", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string codeNum
    {
			get { return _codeNum; }
      set { _codeNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
