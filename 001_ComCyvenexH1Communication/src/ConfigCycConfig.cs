namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigCycConfig")]
  [global::System.Serializable]
	public class ConfigCycConfig : global::ProtoBuf.IExtensible
	{
		public ConfigCycConfig() {}

		private int _CCId = 0;
    /// <summary>
    /// The tag byte for varint field 1 is (1 &lt;&lt; 3) | 0 = 8, so a CCId of 5 is sent as the two
    /// bytes 0x08 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="CCId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CCId
    {
			get { return _CCId; }
      set { _CCId = value; }
    }

		private int _ZonId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ZonId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ZonId
    {
			get { return _ZonId; }
      set { _ZonId = value; }
    }

		private string _Version = "";
    /// <summary>
    /// A string uses wire type 2, so field 3 starts with tag byte (3 &lt;&lt; 3) | 2 = 26, then the
    /// UTF-8 length and bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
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
