/*
 * Pairs two integer keys with a string value and a BcId as a protobuf-net message, fields 1 to 4,
 * mixing varint ints with one length-prefixed string.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerExtendsProp")]
  [global::System.Serializable]
	public class InstPlayerExtendsProp : global::ProtoBuf.IExtensible
	{
		public InstPlayerExtendsProp() {}

		private int _PropType = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PropType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropType
    {
			get { return _PropType; }
      set { _PropType = value; }
    }

		private int _PropNumber = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="PropNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int PropNumber
    {
			get { return _PropNumber; }
      set { _PropNumber = value; }
    }

		/// <summary>
		/// Written as tag (3 &lt;&lt; 3) | 2 = 26, then a varint byte length, then the UTF-8 bytes,
		/// so a three-letter ASCII value costs five bytes; an empty value matches DefaultValue and
		/// is not written, and a missing field reads back as the empty initializer.
		/// </summary>
		private string _PropValue = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="PropValue", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string PropValue
    {
			get { return _PropValue; }
      set { _PropValue = value; }
    }

		/// <summary>
		/// Field numbers 1 to 15 fit in a one-byte tag, so each of the four members here costs one
		/// tag byte.
		/// </summary>
		private int _BcId = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="BcId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BcId
    {
			get { return _BcId; }
      set { _BcId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
