/*
 * Message with one int, platformId, as protobuf field 1; extensionObject keeps any other fields
 * read from the wire.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSAskZoneList")]
  [global::System.Serializable]
	public class CSAskZoneList : global::ProtoBuf.IExtensible
	{
		public CSAskZoneList() {}

		private int _platformId = 0;
    /// <summary>
    /// A platformId of 0 is never written because it equals the DefaultValue, so the reader sees 0
    /// either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="platformId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int platformId
    {
			get { return _platformId; }
      set { _platformId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
