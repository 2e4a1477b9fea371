/*
 * Declares a protobuf-net message carrying one integer, heroId, as wire tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSEvolvementHero")]
  [global::System.Serializable]
	public class CSEvolvementHero : global::ProtoBuf.IExtensible
	{
		public CSEvolvementHero() {}

		private int _heroId = 0;
    /// <summary>
    /// Because the member is optional and defaults to 0, a heroId of 0 is never written and reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
			get { return _heroId; }
      set { _heroId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
