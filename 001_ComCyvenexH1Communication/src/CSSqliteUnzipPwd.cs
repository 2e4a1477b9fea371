/*
 * Declares a protobuf-net message carrying one optional string, version, under wire tag 1.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="CSSqliteUnzipPwd")]
  [global::System.Serializable]
	public class CSSqliteUnzipPwd : global::ProtoBuf.IExtensible
	{
		public CSSqliteUnzipPwd() {}

		private string _version = "";
    /// <summary>
    /// An empty version equals the declared default and is not written, so a receiver reads back ""
    /// when nothing was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string version
    {
			get { return _version; }
      set { _version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
