/*
 * Pairs an int levId with a list of LevGiftReward messages, sent as repeated protobuf field 2,
 * with each reward as its own length-prefixed sub-message.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="LevGiftItem")]
  [global::System.Serializable]
	public class LevGiftItem : global::ProtoBuf.IExtensible
	{
		public LevGiftItem() {}

		private int _levId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="levId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int levId
    {
			get { return _levId; }
      set { _levId = value; }
    }

		/// <summary>
		/// The list is readonly with no setter, so protobuf-net adds read items to this instance.
		/// Deserializing into an item that already has rewards appends rather than replaces, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftReward> _reward = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftReward>();
    [global::ProtoBuf.ProtoMember(2, Name="reward", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftReward> reward
    {
      get { return _reward; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
