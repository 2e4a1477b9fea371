/*
 * Message with a long PMId, an int MNum and a list of heroIds as fields 1 to 3, all
 * varint-encoded; any other fields read are held in extensionObject.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSBeginAttackMineral")]
  [global::System.Serializable]
	public class CSBeginAttackMineral : global::ProtoBuf.IExtensible
	{
		public CSBeginAttackMineral() {}

		/// <summary>
		/// The fields start at default(long) and default(int), that is 0, which matches
		/// DefaultValue, so zero values are left out of the encoded bytes.
		/// </summary>
		private long _PMId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

		private int _MNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="MNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int MNum
    {
			get { return _MNum; }
      set { _MNum = value; }
    }

		/// <summary>
		/// The readonly list is never replaced, so deserializing into an existing instance adds the
		/// decoded ids to whatever it already holds; each id is written with its own field-3 tag.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _heroIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name="heroIds", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> heroIds
    {
      get { return _heroIds; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
