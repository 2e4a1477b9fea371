/*
 * Holds two integer balances as a protobuf-net message, fields 1 and 2, each omitted from the
 * output while it equals 0.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerEconomy")]
  [global::System.Serializable]
	public class InstPlayerEconomy : global::ProtoBuf.IExtensible
	{
		public InstPlayerEconomy() {}

		/// <summary>
		/// Initialized with default(int) rather than the literal 0 used elsewhere; both are 0,
		/// which keeps the initializer in step with DefaultValue so a skipped zero reads back
		/// unchanged.
		/// </summary>
		private int _Gold = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="Gold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Gold
    {
			get { return _Gold; }
      set { _Gold = value; }
    }

		private int _Ruby = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="Ruby", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int Ruby
    {
			get { return _Ruby; }
      set { _Ruby = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
