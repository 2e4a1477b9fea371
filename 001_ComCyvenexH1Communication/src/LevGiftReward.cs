/*
 * Describes one reward entry of a LevGiftItem list: classId, propId and objId ints, a valNum int
 * and a descName string, as a protobuf message with optional fields.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="LevGiftReward")]
  [global::System.Serializable]
	public class LevGiftReward : global::ProtoBuf.IExtensible
	{
		public LevGiftReward() {}

		private int _classId = 0;
    /// <summary>
    /// The four ints carry no range checks. A reward with every field at its default writes zero
    /// bytes itself, yet it still appears in the parent list as an entry of length 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="classId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int classId
    {
			get { return _classId; }
      set { _classId = value; }
    }

		private int _propId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="propId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int propId
    {
			get { return _propId; }
      set { _propId = value; }
    }

		private int _objId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="objId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int objId
    {
			get { return _objId; }
      set { _objId = value; }
    }

		private int _valNum = 0;
    /// <summary>
    /// A valNum of 1 is written as 0x20 0x01: tag (4 &lt;&lt; 3) | 0 = 32, then the one-byte
    /// varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="valNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int valNum
    {
			get { return _valNum; }
      set { _valNum = value; }
    }

		private string _descName = "";
    /// <summary>
    /// descName is length-prefixed UTF-8, so the length written is its byte count, not its
    /// character count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="descName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string descName
    {
			get { return _descName; }
      set { _descName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
