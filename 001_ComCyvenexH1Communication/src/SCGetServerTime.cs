/*
 * Holds a reply with a single long, serverTime, under protobuf tag 1. Tags it does not declare go
 * to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetServerTime")]
  [global::System.Serializable]
	public class SCGetServerTime : global::ProtoBuf.IExtensible
	{
		public SCGetServerTime() {}

		private long _serverTime = 0;
    /// <summary>
    /// The value is encoded as a plain varint. A value of 0 matches the default and is omitted, so
    /// a reply with no tag 1 reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="serverTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long serverTime
    {
			get { return _serverTime; }
      set { _serverTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
