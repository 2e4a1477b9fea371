/*
 * Describes one memcached entry as a protobuf message: the MemcachedId, a SourceId, a url, an int
 * weight, an int MemcachedExpireHour and a version string. Each field is optional and is written
 * only when it differs from its default, so an entry with only the url set becomes tag byte 0x1A,
 * a length and the url bytes.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigOtherMemcached")]
  [global::System.Serializable]
	public class ConfigOtherMemcached : global::ProtoBuf.IExtensible
	{
		public ConfigOtherMemcached() {}

		private int _MemcachedId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="MemcachedId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MemcachedId
    {
			get { return _MemcachedId; }
      set { _MemcachedId = value; }
    }

		private int _SourceId = 0;
    /// <summary>
    /// SourceId has the same name as field 1 of ConfigOtherSource. This class holds only the number
    /// and does not check that such a source exists.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="SourceId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SourceId
    {
			get { return _SourceId; }
      set { _SourceId = value; }
    }

		private string _MemcachedUrl = "";
    /// <summary>
    /// The url is sent as UTF-8 after its byte length. An empty url is the default and is not
    /// written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="MemcachedUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string MemcachedUrl
    {
			get { return _MemcachedUrl; }
      set { _MemcachedUrl = value; }
    }

		private int _MemcachedWeight = 0;
    /// <summary>
    /// MemcachedWeight and MemcachedExpireHour are plain ints with no bound here, so 0 or a
    /// negative value is stored and sent as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="MemcachedWeight", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MemcachedWeight
    {
			get { return _MemcachedWeight; }
      set { _MemcachedWeight = value; }
    }

		private int _MemcachedExpireHour = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="MemcachedExpireHour", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MemcachedExpireHour
    {
			get { return _MemcachedExpireHour; }
      set { _MemcachedExpireHour = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
