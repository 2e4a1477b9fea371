/*
 * Holds a reply with a single int, addNum, under protobuf tag 1. Tags it does not declare are
 * stored in the extension object.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCGetDefendPower")]
  [global::System.Serializable]
	public class SCGetDefendPower : global::ProtoBuf.IExtensible
	{
		public SCGetDefendPower() {}

		private int _addNum = 0;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes. A
    /// value of 0 equals the default and is left out, so an absent tag also reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="addNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int addNum
    {
			get { return _addNum; }
      set { _addNum = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
