/*
 * Carries a repeated list of PlayerBox messages at tag 1, each written length-delimited.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskBoxList")]
  [global::System.Serializable]
	public class SCAskBoxList : global::ProtoBuf.IExtensible
	{
		public SCAskBoxList() {}

		/// <summary>
		/// Readonly and created up front, so it is never null; reading appends each decoded
		/// PlayerBox, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerBox> _boxes = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerBox>();
    [global::ProtoBuf.ProtoMember(1, Name="boxes", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.PlayerBox> boxes
    {
      get { return _boxes; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
