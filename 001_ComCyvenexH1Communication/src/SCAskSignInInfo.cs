/*
 * Carries two optional fields, a State string at tag 1 and a Times int at tag 2.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskSignInInfo")]
  [global::System.Serializable]
	public class SCAskSignInInfo : global::ProtoBuf.IExtensible
	{
		public SCAskSignInInfo() {}

		/// <summary>
		/// State is kept as raw text; its format is not checked here, and "" is omitted.
		/// </summary>
		private string _State = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="State", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string State
    {
			get { return _State; }
      set { _State = value; }
    }

		/// <summary>
		/// Times is a varint, so a value such as 3 costs key 16 plus one byte, while 0 is not
		/// written at all.
		/// </summary>
		private int _Times = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="Times", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Times
    {
			get { return _Times; }
      set { _Times = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
