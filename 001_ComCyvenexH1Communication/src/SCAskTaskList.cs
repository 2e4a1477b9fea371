/*
 * Carries one repeated field, playerTask at tag 1, with each element written length-delimited.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskTaskList")]
  [global::System.Serializable]
	public class SCAskTaskList : global::ProtoBuf.IExtensible
	{
		public SCAskTaskList() {}

		/// <summary>
		/// Created with the object and has no setter, so it is never null; decoded elements are
		/// added to this instance, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> _playerTask = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask>();
    [global::ProtoBuf.ProtoMember(1, Name="playerTask", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerTask> playerTask
    {
      get { return _playerTask; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
