/*
 * Wraps one optional nested SCAskSignInInfo at tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskSignInPlayerInfo")]
  [global::System.Serializable]
	public class SCAskSignInPlayerInfo : global::ProtoBuf.IExtensible
	{
		public SCAskSignInPlayerInfo() {}

		/// <summary>
		/// Null unless set, and a null value writes nothing; when set, the nested State and Times
		/// fields are encoded inside a length-delimited block under key 10.
		/// </summary>
		private Com.Cyvenex.H1.Communication.SCAskSignInInfo _info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.SCAskSignInInfo info
    {
			get { return _info; }
      set { _info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
