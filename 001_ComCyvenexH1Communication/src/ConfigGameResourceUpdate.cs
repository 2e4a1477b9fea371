/*
 * Describes one resource update entry as a protobuf message: the DRUId, ChannelId, PlatformId and
 * GVId ints, an update url, a target url and a version string. protobuf-net maps each property to
 * a fixed field number. The class validates nothing, so an empty url or a 0 id passes through
 * unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigGameResourceUpdate")]
  [global::System.Serializable]
	public class ConfigGameResourceUpdate : global::ProtoBuf.IExtensible
	{
		public ConfigGameResourceUpdate() {}

		private int _DRUId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="DRUId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int DRUId
    {
			get { return _DRUId; }
      set { _DRUId = value; }
    }

		private int _ChannelId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ChannelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ChannelId
    {
			get { return _ChannelId; }
      set { _ChannelId = value; }
    }

		private int _PlatformId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="PlatformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PlatformId
    {
			get { return _PlatformId; }
      set { _PlatformId = value; }
    }

		private int _GVId = 0;
    /// <summary>
    /// GVId shares its name with field 1 of ConfigGameVersion. Nothing in this class links the two,
    /// so any match is up to the code that fills them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="GVId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GVId
    {
			get { return _GVId; }
      set { _GVId = value; }
    }

		private string _UpdateUrl = "";
    /// <summary>
    /// UpdateUrl can be set to null here. protobuf-net skips null members, so after a round trip
    /// the value reads back as the initializer's empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="UpdateUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UpdateUrl
    {
			get { return _UpdateUrl; }
      set { _UpdateUrl = value; }
    }

		private string _TargetUrl = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="TargetUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string TargetUrl
    {
			get { return _TargetUrl; }
      set { _TargetUrl = value; }
    }

		private string _Version = "";
    /// <summary>
    /// Field numbers 1 to 7 are the wire contract. Renumbering or reusing one breaks reading of
    /// data already written with the old numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
