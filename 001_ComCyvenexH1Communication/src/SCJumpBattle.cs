/*
 * Holds a reply carrying a repeated list of JumpCopyResult under tag 1. Tags it does not declare
 * go to the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCJumpBattle")]
  [global::System.Serializable]
	public class SCJumpBattle : global::ProtoBuf.IExtensible
	{
		public SCJumpBattle() {}

		/// <summary>
		/// The list is created with the object and has no setter, so each decoded result is
		/// appended in wire order. No results leaves the list empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.JumpCopyResult> _results = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.JumpCopyResult>();
    [global::ProtoBuf.ProtoMember(1, Name="results", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.JumpCopyResult> results
    {
      get { return _results; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
