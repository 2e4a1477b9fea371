/*
 * Holds a reply with an int, remainTimes, under tag 1 and a repeated list of UnionReward under tag
 * 2. Tags it does not declare are kept in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetWorshipInfo")]
  [global::System.Serializable]
	public class SCGetWorshipInfo : global::ProtoBuf.IExtensible
	{
		public SCGetWorshipInfo() {}

		private int _remainTimes = 0;
    /// <summary>
    /// A count of 0 is the default and is not written, so to a reader a missing tag and an explicit
    /// 0 look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="remainTimes", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int remainTimes
    {
			get { return _remainTimes; }
      set { _remainTimes = value; }
    }

		/// <summary>
		/// The list is created with the object and is read-only. Decoding appends each tag-2 reward
		/// to it, so callers never receive null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward> _rewards = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward>();
    [global::ProtoBuf.ProtoMember(2, Name="rewards", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.UnionReward> rewards
    {
      get { return _rewards; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
