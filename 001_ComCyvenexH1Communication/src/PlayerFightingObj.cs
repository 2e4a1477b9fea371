/*
 * Wraps one repeated field, heroInfos at tag 1, and writes each element as a length-delimited
 * nested message.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlayerFightingObj")]
  [global::System.Serializable]
	public class PlayerFightingObj : global::ProtoBuf.IExtensible
	{
		public PlayerFightingObj() {}

		/// <summary>
		/// Readonly and created with the object, so it is never null; deserialization adds elements
		/// to this instance, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo> _heroInfos = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo>();
    [global::ProtoBuf.ProtoMember(1, Name="heroInfos", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.HeroInfo> heroInfos
    {
      get { return _heroInfos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
