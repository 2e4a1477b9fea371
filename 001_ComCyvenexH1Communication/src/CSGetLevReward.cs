/*
 * Declares a protobuf-net message carrying one optional integer, levId, under wire tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSGetLevReward")]
  [global::System.Serializable]
	public class CSGetLevReward : global::ProtoBuf.IExtensible
	{
		public CSGetLevReward() {}

		private int _levId = default(int);
    /// <summary>
    /// A levId of 0 matches the default and is omitted when writing, so a reader cannot tell 0 from
    /// an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="levId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int levId
    {
			get { return _levId; }
      set { _levId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
