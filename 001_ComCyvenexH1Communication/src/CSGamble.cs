/*
 * Declares a protobuf-net message carrying two optional integers, times and BTId, under wire tags
 * 1 and 2.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGamble")]
  [global::System.Serializable]
	public class CSGamble : global::ProtoBuf.IExtensible
	{
		public CSGamble() {}

		private int _times = default(int);
    /// <summary>
    /// A value of 0 matches the declared default, so it is left off the wire; the reader then sees
    /// 0 as well.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="times", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int times
    {
			get { return _times; }
      set { _times = value; }
    }

		private int _BTId = default(int);
    /// <summary>
    /// Encoded as a varint under tag 2; a negative value would still take ten bytes, and 0 is
    /// skipped like times.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="BTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BTId
    {
			get { return _BTId; }
      set { _BTId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
