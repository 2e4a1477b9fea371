/*
 * Carries a single repeated field, copys at tag 1, where each element is written as a
 * length-delimited nested message.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskExpeditionInfo")]
  [global::System.Serializable]
	public class SCAskExpeditionInfo : global::ProtoBuf.IExtensible
	{
		public SCAskExpeditionInfo() {}

		/// <summary>
		/// Exposed without a setter, so protobuf-net fills this same list when reading; it starts
		/// empty and never becomes null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> _copys = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy>();
    [global::ProtoBuf.ProtoMember(1, Name="copys", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ExpeditionPlayerCopy> copys
    {
      get { return _copys; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
