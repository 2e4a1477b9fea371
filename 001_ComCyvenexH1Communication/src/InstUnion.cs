/*
 * Models a union record for protobuf-net: its UId, three text fields (name, notice, icon), a UAId
 * link, a level limit, a creation time, a member count and a Version. The getters and setters only
 * move values into private fields. protobuf-net reads and writes them by tags 1 through 9, so no
 * method depends on another. The only shared state is each instance's own fields plus the
 * unknown-field holder.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstUnion")]
  [global::System.Serializable]
	public class InstUnion : global::ProtoBuf.IExtensible
	{
		public InstUnion() {}

		private long _UId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="UId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UId
    {
			get { return _UId; }
      set { _UId = value; }
    }

		/// <summary>
		/// The three string properties default to empty and are length-prefixed on the wire. A
		/// setter accepts null, and protobuf-net writes nothing for a null string, so the reader
		/// ends up with the empty initializer instead.
		/// </summary>
		private string _UnionName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="UnionName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UnionName
    {
			get { return _UnionName; }
      set { _UnionName = value; }
    }

		private string _UnionNotice = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="UnionNotice", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UnionNotice
    {
			get { return _UnionNotice; }
      set { _UnionNotice = value; }
    }

		private string _UnionIcon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="UnionIcon", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string UnionIcon
    {
			get { return _UnionIcon; }
      set { _UnionIcon = value; }
    }

		private long _UAId = 0;
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="UAId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long UAId
    {
			get { return _UAId; }
      set { _UAId = value; }
    }

		private int _LimitLev = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LimitLev", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int LimitLev
    {
			get { return _LimitLev; }
      set { _LimitLev = value; }
    }

		/// <summary>
		/// CreateTime is a long, so counts larger than int range fit. Under TwosComplement a
		/// negative value still costs ten bytes.
		/// </summary>
		private long _CreateTime = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="CreateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long CreateTime
    {
			get { return _CreateTime; }
      set { _CreateTime = value; }
    }

		/// <summary>
		/// CurUnionNum is sent exactly as set. Nothing here checks it against LimitLev or any other
		/// field.
		/// </summary>
		private int _CurUnionNum = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="CurUnionNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int CurUnionNum
    {
			get { return _CurUnionNum; }
      set { _CurUnionNum = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Preserves tags that are not declared above, so a union message from a peer with extra fields
    /// keeps them across a read and write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
