/*
 * Declares a protobuf-net message carrying one optional integer, CId, under wire tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSResetCopyTimes")]
  [global::System.Serializable]
	public class CSResetCopyTimes : global::ProtoBuf.IExtensible
	{
		public CSResetCopyTimes() {}

		private int _CId = 0;
    /// <summary>
    /// A CId of 0 matches the default and is not written, so the receiver reads 0 whether it was
    /// sent as 0 or left unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="CId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CId
    {
			get { return _CId; }
      set { _CId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
