/*
 * A protobuf-net message carrying two strings, GameConfigDesc and GameConfigValue, as fields 1 and
 * 2; both start empty and are omitted from the wire while they stay empty.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstGameConfig")]
  [global::System.Serializable]
	public class InstGameConfig : global::ProtoBuf.IExtensible
	{
		public InstGameConfig() {}

		private string _GameConfigDesc = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="GameConfigDesc", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string GameConfigDesc
    {
			get { return _GameConfigDesc; }
      set { _GameConfigDesc = value; }
    }

		/// <summary>
		/// The value travels as a plain string, so any numeric or structured meaning must be parsed
		/// by whoever reads it, and an empty value is not sent at all.
		/// </summary>
		private string _GameConfigValue = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="GameConfigValue", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string GameConfigValue
    {
			get { return _GameConfigValue; }
      set { _GameConfigValue = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
