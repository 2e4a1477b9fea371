/*
 * Holds a reply with the same tags and types as SCLogin: an optional PlatformAccount under tag 1
 * and the string accountKey under tag 2. Tags it does not declare are stored in the extension
 * object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCRegister")]
  [global::System.Serializable]
	public class SCRegister : global::ProtoBuf.IExtensible
	{
		public SCRegister() {}

		/// <summary>
		/// This field remains null unless tag 1 is decoded, so it must be checked before use. A
		/// non-null value is written as a nested message.
		/// </summary>
		private Com.Cyvenex.H1.Communication.PlatformAccount _accountInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="accountInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.PlatformAccount accountInfo
    {
			get { return _accountInfo; }
      set { _accountInfo = value; }
    }

		/// <summary>
		/// An empty accountKey equals the default and is left out when writing, so a reader cannot
		/// tell it apart from a missing tag 2.
		/// </summary>
		private string _accountKey = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="accountKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string accountKey
    {
			get { return _accountKey; }
      set { _accountKey = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
