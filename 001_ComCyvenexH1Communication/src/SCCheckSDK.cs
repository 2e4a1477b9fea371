/*
 * Carries a long id at tag 1 and two strings at tags 2 and 3. Each is optional and skipped on
 * write when equal to its declared default, so the receiver sees absent and default as the same
 * value.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCCheckSDK")]
  [global::System.Serializable]
	public class SCCheckSDK : global::ProtoBuf.IExtensible
	{
		public SCCheckSDK() {}

		/// <summary>
		/// Varint long whose field initializer 0 matches its DefaultValue, so a new instance writes
		/// nothing for it.
		/// </summary>
		private long _platformUserId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="platformUserId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long platformUserId
    {
			get { return _platformUserId; }
      set { _platformUserId = value; }
    }

		/// <summary>
		/// Strings are stored as given; this class checks neither their length nor their format.
		/// </summary>
		private string _token = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="token", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string token
    {
			get { return _token; }
      set { _token = value; }
    }

		private string _loginmd5 = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="loginmd5", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string loginmd5
    {
			get { return _loginmd5; }
      set { _loginmd5 = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
