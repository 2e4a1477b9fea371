/*
 * Records one worship event as a protobuf-net message carrying a UWGId, a PId, a WPId, the
 * WorShipTime, a WorshipType and a Version. Its layout follows InstUnionWorshipGive but has no
 * CurTimes, so WorShipTime sits at tag 4 here rather than 5. Code that moves data between the two
 * types must copy by property, not by tag.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstUnionWorshipGet")]
  [global::System.Serializable]
	public class InstUnionWorshipGet : global::ProtoBuf.IExtensible
	{
		public InstUnionWorshipGet() {}

		private long _UWGId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="UWGId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UWGId
    {
			get { return _UWGId; }
      set { _UWGId = value; }
    }

		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private long _WPId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="WPId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long WPId
    {
			get { return _WPId; }
      set { _WPId = value; }
    }

		/// <summary>
		/// WorShipTime keeps its capital S while WorshipType does not. The Name values given to
		/// ProtoMember keep the same spellings, so they must match the peer's schema exactly.
		/// </summary>
		private long _WorShipTime = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="WorShipTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long WorShipTime
    {
			get { return _WorShipTime; }
      set { _WorShipTime = value; }
    }

		/// <summary>
		/// WorshipType = 2 encodes as key 0x28 followed by 0x02.
		/// </summary>
		private int _WorshipType = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="WorshipType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int WorshipType
    {
			get { return _WorshipType; }
      set { _WorshipType = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Keeps undeclared tags and writes them again on the next serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
