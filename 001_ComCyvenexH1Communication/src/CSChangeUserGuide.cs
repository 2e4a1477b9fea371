/*
 * Message wrapping one InstPlayerUserGuide as field 1, encoded as a nested length-delimited
 * message; extensionObject keeps unrecognised fields.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSChangeUserGuide")]
  [global::System.Serializable]
	public class CSChangeUserGuide : global::ProtoBuf.IExtensible
	{
		public CSChangeUserGuide() {}

		/// <summary>
		/// The member starts as null and is skipped on write while null, so after a read it stays
		/// null unless the sender included field 1; code that reads it has to handle null.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerUserGuide _userGuide = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="userGuide", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerUserGuide userGuide
    {
			get { return _userGuide; }
      set { _userGuide = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
