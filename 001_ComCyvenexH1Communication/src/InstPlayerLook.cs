/*
 * Carries no declared fields; any fields received for it are held as unknown data through
 * IExtensible and re-serialized unchanged.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="InstPlayerLook")]
  [global::System.Serializable]
	public class InstPlayerLook : global::ProtoBuf.IExtensible
	{
		public InstPlayerLook() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
