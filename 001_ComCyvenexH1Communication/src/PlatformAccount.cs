/*
 * Defines a protobuf-net message of eleven optional fields covering identifiers, strings and two
 * long timestamps. Each field defaults to zero or "" and is omitted when it holds that value.
 * Setting a field back to its default therefore removes it from the serialized output. The class
 * performs no validation or transformation on any value.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlatformAccount")]
  [global::System.Serializable]
	public class PlatformAccount : global::ProtoBuf.IExtensible
	{
		public PlatformAccount() {}

		private long _AccountId = 0;
    /// <summary>
    /// AccountId is a varint long. An id of 1,000,000 takes three value bytes after the one-byte
    /// key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="AccountId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long AccountId
    {
			get { return _AccountId; }
      set { _AccountId = value; }
    }

		private string _UserName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="UserName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UserName
    {
			get { return _UserName; }
      set { _UserName = value; }
    }

		private string _Password = "";
    /// <summary>
    /// Holds whatever text is assigned and writes it as a length-prefixed UTF-8 string under tag 3.
    /// No transformation is applied in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Password", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Password
    {
			get { return _Password; }
      set { _Password = value; }
    }

		private string _PlatformKey = "";
    /// <summary>
    /// PlatformKey and PlatformUserId are separate strings at tags 4 and 5. Nothing here requires
    /// both to be set together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="PlatformKey", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string PlatformKey
    {
			get { return _PlatformKey; }
      set { _PlatformKey = value; }
    }

		private string _PlatformUserId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="PlatformUserId", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string PlatformUserId
    {
			get { return _PlatformUserId; }
      set { _PlatformUserId = value; }
    }

		private int _CSId = 0;
    /// <summary>
    /// CSId and PlatformId are ints written as varints. A negative value is legal but costs ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="CSId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CSId
    {
			get { return _CSId; }
      set { _CSId = value; }
    }

		private int _PlatformId = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="PlatformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
			get { return _PlatformId; }
      set { _PlatformId = value; }
    }

		private string _Mail = "";
    /// <summary>
    /// Mail is not checked for format. An empty string is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="Mail", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Mail
    {
			get { return _Mail; }
      set { _Mail = value; }
    }

		private long _RegisterTime = 0;
    /// <summary>
    /// RegisterTime and LastLoginTime are independent longs. No ordering between them is enforced,
    /// and zero counts as unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="RegisterTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long RegisterTime
    {
			get { return _RegisterTime; }
      set { _RegisterTime = value; }
    }

		private long _LastLoginTime = 0;
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="LastLoginTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long LastLoginTime
    {
			get { return _LastLoginTime; }
      set { _LastLoginTime = value; }
    }

		private string _Version = "";
    /// <summary>
    /// Version is tag 11 here, while other messages in this namespace use different tag numbers for
    /// Version. Each message is decoded only against its own tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Preserves fields from newer or foreign schemas across a read-write cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
