/*
 * Message with one int, HPId, as protobuf field 1, plus extensionObject for fields it does not
 * recognise.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSChanageHeadPoto")]
  [global::System.Serializable]
	public class CSChanageHeadPoto : global::ProtoBuf.IExtensible
	{
		public CSChanageHeadPoto() {}

		/// <summary>
		/// HPId starts at default(int), which is 0 and matches DefaultValue, so 0 is not sent and a
		/// peer cannot tell it from an unset field.
		/// </summary>
		private int _HPId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="HPId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int HPId
    {
			get { return _HPId; }
      set { _HPId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
