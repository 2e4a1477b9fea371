/*
 * Carries two optional ints, seed at tag 1 and randomSeed at tag 2, each varint-encoded. A field
 * left at zero is not written, so a reader cannot tell zero from absent.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCBeginAttackMineral")]
  [global::System.Serializable]
	public class SCBeginAttackMineral : global::ProtoBuf.IExtensible
	{
		public SCBeginAttackMineral() {}

		private int _seed = default(int);
    /// <summary>
    /// TwosComplement stores the int as a plain varint: 300 takes two bytes after the tag, while
    /// any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="seed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int seed
    {
			get { return _seed; }
      set { _seed = value; }
    }

		private int _randomSeed = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="randomSeed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int randomSeed
    {
			get { return _randomSeed; }
      set { _randomSeed = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
