/*
 * Describes one data source as a protobuf message: a SourceId, four strings for the database
 * driver name, url, user and DbPwd, an int StId, a MemcachedEnabled flag and a version string.
 * Every field is optional and is written only when it differs from its default. The class stores
 * the values as given; it opens no connection and checks none of them.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigOtherSource")]
  [global::System.Serializable]
	public class ConfigOtherSource : global::ProtoBuf.IExtensible
	{
		public ConfigOtherSource() {}

		private int _SourceId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="SourceId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SourceId
    {
			get { return _SourceId; }
      set { _SourceId = value; }
    }

		private string _DbDriverName = "";
    /// <summary>
    /// Each of the four database strings is independent. An empty value is the default, so it is
    /// not written and reads back as empty, and a reader cannot tell unset from deliberately empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="DbDriverName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DbDriverName
    {
			get { return _DbDriverName; }
      set { _DbDriverName = value; }
    }

		private string _DbUrl = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="DbUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DbUrl
    {
			get { return _DbUrl; }
      set { _DbUrl = value; }
    }

		private string _DbUser = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="DbUser", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DbUser
    {
			get { return _DbUser; }
      set { _DbUser = value; }
    }

		private string _DbPwd = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="DbPwd", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string DbPwd
    {
			get { return _DbPwd; }
      set { _DbPwd = value; }
    }

		private int _StId = 0;
    /// <summary>
    /// StId is stored as it stands. Nothing here relates it to the other ids.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="StId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int StId
    {
			get { return _StId; }
      set { _StId = value; }
    }

		private bool _MemcachedEnabled = false;
    /// <summary>
    /// MemcachedEnabled is false by default, so it takes wire space only when true: tag byte (7
    /// &lt;&lt; 3) | 0 = 0x38, then 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="MemcachedEnabled", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
    public bool MemcachedEnabled
    {
			get { return _MemcachedEnabled; }
      set { _MemcachedEnabled = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
