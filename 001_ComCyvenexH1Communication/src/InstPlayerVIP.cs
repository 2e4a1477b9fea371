/*
 * Carries a player VIP record as a protobuf-net message. It has five independent get/set
 * properties on tags 1 to 5, plus a holder for unrecognised tags. Every field starts at its
 * DefaultValue, so only values changed from that default reach the wire.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerVIP")]
  [global::System.Serializable]
	public class InstPlayerVIP : global::ProtoBuf.IExtensible
	{
		public InstPlayerVIP() {}

		private long _PVId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PVId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PVId
    {
			get { return _PVId; }
      set { _PVId = value; }
    }

		/// <summary>
		/// PId at tag 2 shares its name and type with the other player records in this namespace.
		/// Only the tag has to match what the peer sends.
		/// </summary>
		private long _PId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PId
    {
			get { return _PId; }
      set { _PId = value; }
    }

		private int _VLId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="VLId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int VLId
    {
			get { return _VLId; }
      set { _VLId = value; }
    }

		/// <summary>
		/// VCurrExp = 300 encodes as key 0x20 followed by two varint bytes, 0xAC 0x02, because each
		/// byte carries seven bits of the value.
		/// </summary>
		private int _VCurrExp = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="VCurrExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int VCurrExp
    {
			get { return _VCurrExp; }
      set { _VCurrExp = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Unknown tags from the sender are stored here and written out again when this object is
    /// serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
