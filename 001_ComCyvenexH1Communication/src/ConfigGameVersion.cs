/*
 * Describes a game version entry as a protobuf message of eleven optional fields: GVId, ChannelId
 * and PlatformId, five int version numbers, a long OpenTime, an int IsOpen and a version string.
 * The numeric fields all go out as varints, and each is left out while it is 0, so only the values
 * that have been set cost bytes. The class stores values and compares or validates none of them.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigGameVersion")]
  [global::System.Serializable]
	public class ConfigGameVersion : global::ProtoBuf.IExtensible
	{
		public ConfigGameVersion() {}

		private int _GVId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="GVId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GVId
    {
			get { return _GVId; }
      set { _GVId = value; }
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

		private int _FuncVersion = 0;
    /// <summary>
    /// The five int version numbers, FuncVersion through SrcVersion, are independent fields.
    /// Nothing here keeps them in any order or combines them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="FuncVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int FuncVersion
    {
			get { return _FuncVersion; }
      set { _FuncVersion = value; }
    }

		private int _AppVersion = 0;
    /// <summary>
    /// A varint spends 7 bits per byte, so an AppVersion of 300 is sent as 0xAC 0x02 after the tag
    /// byte (5 &lt;&lt; 3) | 0 = 0x28.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="AppVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int AppVersion
    {
			get { return _AppVersion; }
      set { _AppVersion = value; }
    }

		private int _DataVersion = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="DataVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int DataVersion
    {
			get { return _DataVersion; }
      set { _DataVersion = value; }
    }

		private int _ResVersion = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="ResVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ResVersion
    {
			get { return _ResVersion; }
      set { _ResVersion = value; }
    }

		private int _SrcVersion = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="SrcVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int SrcVersion
    {
			get { return _SrcVersion; }
      set { _SrcVersion = value; }
    }

		private long _OpenTime = 0L;
    /// <summary>
    /// OpenTime is a long, so values beyond the int range are kept. 0 is the default and is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="OpenTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long OpenTime
    {
			get { return _OpenTime; }
      set { _OpenTime = value; }
    }

		private int _IsOpen = 0;
    /// <summary>
    /// IsOpen is an int here, not a bool as in ConfigGameNotce, so it can hold any integer. On the
    /// wire a 1 looks the same as a bool true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="IsOpen", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int IsOpen
    {
			get { return _IsOpen; }
      set { _IsOpen = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Holds any fields met while reading that have no property here, created on demand by
    /// GetExtensionObject. This lets extra fields from a newer sender survive a read and rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
