/*
 * Message with an int platformId and a string platformLoginStr as fields 1 and 2; the int is a
 * varint, the string is length-prefixed UTF-8, and unknown fields go to extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSCheckSDK")]
  [global::System.Serializable]
	public class CSCheckSDK : global::ProtoBuf.IExtensible
	{
		public CSCheckSDK() {}

		/// <summary>
		/// Both members are left out on write while they equal their defaults, 0 and "", so an
		/// otherwise untouched instance encodes to zero bytes.
		/// </summary>
		private int _platformId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="platformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int platformId
    {
			get { return _platformId; }
      set { _platformId = value; }
    }

		private string _platformLoginStr = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="platformLoginStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string platformLoginStr
    {
			get { return _platformLoginStr; }
      set { _platformLoginStr = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
