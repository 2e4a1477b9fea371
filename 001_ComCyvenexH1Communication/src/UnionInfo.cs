/*
 * UnionInfo carries unionId and unionName as optional protobuf fields 1 and 2, and has index 447
 * with a case in both serializer switches.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="UnionInfo")]
  [global::System.Serializable]
	public class UnionInfo : global::ProtoBuf.IExtensible
	{
		public UnionInfo() {}

		private int _unionId = default(int);
    /// <summary>
    /// TwosComplement writes unionId as a plain varint, so a negative id takes ten bytes; a zero
    /// equals the DefaultValue and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="unionId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int unionId
    {
			get { return _unionId; }
      set { _unionId = value; }
    }

		private string _unionName = "";
    /// <summary>
    /// The name starts as an empty string, not null, matching its DefaultValue, so reading it
    /// before any assignment never yields null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="unionName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string unionName
    {
			get { return _unionName; }
      set { _unionName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
