/*
 * Carries a repeated list of DictCopyDrop entries at tag 1 and three optional varint ints at tags
 * 2 to 4. Each int starts at zero, which matches its DefaultValue, so zero is never written and an
 * absent tag reads back as zero.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBeginBattle")]
  [global::System.Serializable]
	public class SCBeginBattle : global::ProtoBuf.IExtensible
	{
		public SCBeginBattle() {}

		/// <summary>
		/// Getter-only and created with the object, so callers add drops to it rather than replace
		/// it; each element goes on the wire as its own tag-1 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictCopyDrop> _drops = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictCopyDrop>();
    [global::ProtoBuf.ProtoMember(1, Name="drops", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.DictCopyDrop> drops
    {
      get { return _drops; }
    }

		/// <summary>
		/// Tags 2, 3 and 4 hold separate seeds; peers match fields by tag number, not by name, so
		/// renumbering one breaks decoding on the other side.
		/// </summary>
		private int _battleRandomSeed = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="battleRandomSeed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int battleRandomSeed
    {
			get { return _battleRandomSeed; }
      set { _battleRandomSeed = value; }
    }

		private int _displayRandomSeed = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="displayRandomSeed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int displayRandomSeed
    {
			get { return _displayRandomSeed; }
      set { _displayRandomSeed = value; }
    }

		private int _seed = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="seed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int seed
    {
			get { return _seed; }
      set { _seed = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
