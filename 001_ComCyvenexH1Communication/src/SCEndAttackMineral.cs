/*
 * Carries one optional long, PMId, at tag 1; a default instance serializes to an empty payload
 * apart from any extension data.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCEndAttackMineral")]
  [global::System.Serializable]
	public class SCEndAttackMineral : global::ProtoBuf.IExtensible
	{
		public SCEndAttackMineral() {}

		/// <summary>
		/// Signed varint: a value of 1 encodes in one byte, while any negative value takes ten
		/// bytes.
		/// </summary>
		private long _PMId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="PMId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
    public long PMId
    {
			get { return _PMId; }
      set { _PMId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
