/*
 * Wraps a list of CopyDropItem entries as a protobuf-net message with a single repeated field at
 * tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="JumpCopyResult")]
  [global::System.Serializable]
	public class JumpCopyResult : global::ProtoBuf.IExtensible
	{
		public JumpCopyResult() {}

		/// <summary>
		/// The list is created once and exposed without a setter, so it is never null. protobuf-net
		/// appends decoded items to this same list, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CopyDropItem> _items = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CopyDropItem>();
    [global::ProtoBuf.ProtoMember(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.CopyDropItem> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
