/*
 * Carries a repeated list of ReChargeList messages at tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskReChargeList")]
  [global::System.Serializable]
	public class SCAskReChargeList : global::ProtoBuf.IExtensible
	{
		public SCAskReChargeList() {}

		/// <summary>
		/// ReChargeList has no fields, so each element is written as key 10 followed by length 0,
		/// which is two bytes; three elements cost six bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList> _chargeList = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList>();
    [global::ProtoBuf.ProtoMember(1, Name="chargeList", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ReChargeList> chargeList
    {
      get { return _chargeList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
