/*
 * Defines a protobuf-net message of five varint fields plus a repeated field of MineralDefender
 * messages. The scalar fields are skipped when zero. The list is serialized element by element, so
 * MineralInfo carries a whole set of defender entries in one message.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="MineralInfo")]
  [global::System.Serializable]
	public class MineralInfo : global::ProtoBuf.IExtensible
	{
		public MineralInfo() {}

		private long _PMId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		private int _MId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="MId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MId
    {
			get { return _MId; }
      set { _MId = value; }
    }

		private int _Type = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Type
    {
			get { return _Type; }
      set { _Type = value; }
    }

		private int _alreadyProduct = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="alreadyProduct", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int alreadyProduct
    {
			get { return _alreadyProduct; }
      set { _alreadyProduct = value; }
    }

		private int _cd = default(int);
    /// <summary>
    /// cd is a plain int with no unit or range checked here. Zero is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="cd", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int cd
    {
			get { return _cd; }
      set { _cd = value; }
    }

		/// <summary>
		/// The list is created once and never replaced. protobuf-net adds incoming elements to it,
		/// so reading into an instance that already holds entries appends to them. Each element is
		/// written as its own tag-6 length-prefixed entry, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralDefender> _defenders = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralDefender>();
    /// <summary>
    /// There is no IsRequired or DefaultValue here because a repeated field has no single default:
    /// an empty list is simply absent on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name="defenders", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.MineralDefender> defenders
    {
      // Only a getter is exposed. Callers change the contents through Add or Clear instead of
      // assigning a new list.
      get { return _defenders; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
