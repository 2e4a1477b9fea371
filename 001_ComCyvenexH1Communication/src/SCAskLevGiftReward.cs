/*
 * Combines an optional nested extProp, a string and a repeated item list, tags 1 to 3, into one
 * message that has no logic of its own.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskLevGiftReward")]
  [global::System.Serializable]
	public class SCAskLevGiftReward : global::ProtoBuf.IExtensible
	{
		public SCAskLevGiftReward() {}

		/// <summary>
		/// Null by default, and a null value writes nothing for tag 1; a reader that receives no
		/// tag 1 sees null, so callers must allow for that.
		/// </summary>
		private Com.Cyvenex.H1.Communication.InstPlayerExtendsProp _extProp = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="extProp", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public Com.Cyvenex.H1.Communication.InstPlayerExtendsProp extProp
    {
			get { return _extProp; }
      set { _extProp = value; }
    }

		/// <summary>
		/// LevGiftStr is opaque text here; no parsing is done, and an empty value is omitted.
		/// </summary>
		private string _LevGiftStr = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="LevGiftStr", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string LevGiftStr
    {
			get { return _LevGiftStr; }
      set { _LevGiftStr = value; }
    }

		/// <summary>
		/// The list is created with the object and filled in place during reading; with no
		/// elements, tag 3 is absent from the output.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftItem> _item = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftItem>();
    [global::ProtoBuf.ProtoMember(3, Name="item", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.LevGiftItem> item
    {
      get { return _item; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
