/*
 * Declares a protobuf-net message carrying three optional strings, username, password and
 * deviceKey, under wire tags 1 to 3.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSLogin")]
  [global::System.Serializable]
	public class CSLogin : global::ProtoBuf.IExtensible
	{
		public CSLogin() {}

		private string _username = "";
    /// <summary>
    /// Tag 1; an empty username equals the default and is not written, so the reader sees "" when
    /// the field was left unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="username", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string username
    {
			get { return _username; }
      set { _username = value; }
    }

		private string _password = "";
    /// <summary>
    /// Tag 2; the class stores and serializes the value exactly as assigned, and an empty string is
    /// omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="password", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string password
    {
			get { return _password; }
      set { _password = value; }
    }

		private string _deviceKey = "";
    /// <summary>
    /// Tag 3, UTF-8 encoded like the other strings; an empty deviceKey is skipped on write and
    /// reads back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="deviceKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string deviceKey
    {
			get { return _deviceKey; }
      set { _deviceKey = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
