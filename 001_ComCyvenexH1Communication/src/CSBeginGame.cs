/*
 * Message with accountId (long), accountKey (string), zoneId (int) and deviceKey (string) as
 * fields 1 to 4. The numbers are varints, the strings are length-prefixed UTF-8, and
 * extensionObject keeps any other fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSBeginGame")]
  [global::System.Serializable]
	public class CSBeginGame : global::ProtoBuf.IExtensible
	{
		public CSBeginGame() {}

		private long _accountId = 0;
    /// <summary>
    /// accountId is 64-bit, so it is read and written as a long varint of up to ten bytes; only 0
    /// is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="accountId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long accountId
    {
			get { return _accountId; }
      set { _accountId = value; }
    }

		/// <summary>
		/// The strings start as "" and carry DefaultValue(""), so an empty string is not written
		/// and an absent field reads back as "" rather than null; a non-empty value costs a tag
		/// byte, a length varint and its UTF-8 bytes.
		/// </summary>
		private string _accountKey = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="accountKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string accountKey
    {
			get { return _accountKey; }
      set { _accountKey = value; }
    }

		private int _zoneId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="zoneId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
			get { return _zoneId; }
      set { _zoneId = value; }
    }

		private string _deviceKey = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="deviceKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
