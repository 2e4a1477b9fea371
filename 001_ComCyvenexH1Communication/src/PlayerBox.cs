/*
 * Describes one box entry as a protobuf-net message: three optional scalars, a repeated int list
 * and one more optional int, tags 1 to 5. Scalars start at their type defaults and are omitted
 * while they still hold them.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="PlayerBox")]
  [global::System.Serializable]
	public class PlayerBox : global::ProtoBuf.IExtensible
	{
		public PlayerBox() {}

		private long _FreeCD = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="FreeCD", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long FreeCD
    {
			get { return _FreeCD; }
      set { _FreeCD = value; }
    }

		private int _FreeCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="FreeCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int FreeCount
    {
			get { return _FreeCount; }
      set { _FreeCount = value; }
    }

		private int _WeekHotHero = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="WeekHotHero", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int WeekHotHero
    {
			get { return _WeekHotHero; }
      set { _WeekHotHero = value; }
    }

		/// <summary>
		/// The list is created once and has no setter, so protobuf-net adds decoded values to this
		/// same instance; merging into an object that already holds entries adds to them instead of
		/// replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _DayHotHeros = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked each element gets its own tag 4 varint, so [3, 7] is written as the bytes
    /// 32, 3, 32, 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name="DayHotHeros", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> DayHotHeros
    {
      get { return _DayHotHeros; }
    }

		private int _BTId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="BTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int BTId
    {
			get { return _BTId; }
      set { _BTId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
