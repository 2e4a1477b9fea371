/*
 * Describes the DictCopyDrop protobuf-net contract as six optional ints tagged 1 to 6, CId through
 * CopyDropTypeId, each varint-encoded with TwosComplement. Every field starts at 0 and declares 0
 * as its default, so a record whose fields are all zero serializes to nothing beyond any extension
 * data.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="DictCopyDrop")]
  [global::System.Serializable]
	public class DictCopyDrop : global::ProtoBuf.IExtensible
	{
		public DictCopyDrop() {}

		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire, so renaming a property
		/// keeps the format compatible, but changing or reusing a tag number breaks data that is
		/// already stored or in transit.
		/// </summary>
		private int _CId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="CId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CId
    {
			get { return _CId; }
      set { _CId = value; }
    }

		private int _BcId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="BcId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BcId
    {
			get { return _BcId; }
      set { _BcId = value; }
    }

		private int _HeroId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="HeroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HeroId
    {
			get { return _HeroId; }
      set { _HeroId = value; }
    }

		private int _GoodsId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="GoodsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int GoodsId
    {
			get { return _GoodsId; }
      set { _GoodsId = value; }
    }

		/// <summary>
		/// Like the other fields, Source reads back as 0 when its tag is absent, so a sent 0 cannot
		/// be told apart from an unset value, and a negative value costs ten bytes.
		/// </summary>
		private int _Source = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="Source", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Source
    {
			get { return _Source; }
      set { _Source = value; }
    }

		private int _CopyDropTypeId = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="CopyDropTypeId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CopyDropTypeId
    {
			get { return _CopyDropTypeId; }
      set { _CopyDropTypeId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
