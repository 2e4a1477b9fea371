/*
 * Holds a reply with two independent repeated fields: InstPlayerMailbox entries under tag 1 and
 * InstPlayerMailAccessory entries under tag 2. Tags it does not declare are stored in the
 * extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetMail")]
  [global::System.Serializable]
	public class SCGetMail : global::ProtoBuf.IExtensible
	{
		public SCGetMail() {}

		/// <summary>
		/// Both lists are created when the object is built and have no setters. Decoding fills them
		/// in place, and an absent tag leaves an empty list rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> _mailBoxs = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox>();
    [global::ProtoBuf.ProtoMember(1, Name="mailBoxs", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailbox> mailBoxs
    {
      get { return _mailBoxs; }
    }

		/// <summary>
		/// Nothing in this class links an accessory to a mailbox by position. The two lists are
		/// decoded separately and can differ in length.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> _accessorys = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory>();
    [global::ProtoBuf.ProtoMember(2, Name="accessorys", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.InstPlayerMailAccessory> accessorys
    {
      get { return _accessorys; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
