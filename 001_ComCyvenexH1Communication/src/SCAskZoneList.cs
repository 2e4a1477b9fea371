/*
 * Holds a repeated list of ConfigZone entries under tag 1, plus an extension store that keeps any
 * fields this class does not declare.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCAskZoneList")]
  [global::System.Serializable]
	public class SCAskZoneList : global::ProtoBuf.IExtensible
	{
		public SCAskZoneList() {}

		/// <summary>
		/// Readonly and reached only through a getter, so it is never null; deserializing appends
		/// each incoming element to this same list, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigZone> _zoneList = new global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigZone>();
    [global::ProtoBuf.ProtoMember(1, Name="zoneList", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Com.Cyvenex.H1.Communication.ConfigZone> zoneList
    {
      get { return _zoneList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
