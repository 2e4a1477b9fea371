/*
 * Message with one string, randomName, as protobuf field 1, written as a length-prefixed UTF-8
 * value.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSChangePlayerName")]
  [global::System.Serializable]
	public class CSChangePlayerName : global::ProtoBuf.IExtensible
	{
		public CSChangePlayerName() {}

		/// <summary>
		/// Because it starts at "" and has DefaultValue(""), an empty name is omitted on write and
		/// reads back as "" rather than null.
		/// </summary>
		private string _randomName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="randomName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string randomName
    {
			get { return _randomName; }
      set { _randomName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
