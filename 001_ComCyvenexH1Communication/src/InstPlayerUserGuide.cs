namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerUserGuide")]
  [global::System.Serializable]
	public class InstPlayerUserGuide : global::ProtoBuf.IExtensible
	{
		public InstPlayerUserGuide() {}

		private long _PUGId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PUGId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PUGId
    {
			get { return _PUGId; }
      set { _PUGId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _ActionId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="ActionId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ActionId
    {
			get { return _ActionId; }
      set { _ActionId = value; }
    }

		private int _ActionFlag = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="ActionFlag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ActionFlag
    {
			get { return _ActionFlag; }
      set { _ActionFlag = value; }
    }

		private int _LevelId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="LevelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelId
    {
			get { return _LevelId; }
      set { _LevelId = value; }
    }

		private int _LevelFlag = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LevelFlag", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LevelFlag
    {
			get { return _LevelFlag; }
      set { _LevelFlag = value; }
    }

		private string _Version = "";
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
