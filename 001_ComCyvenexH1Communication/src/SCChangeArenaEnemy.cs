/*
 * Declares no members, so any payload decodes into a bare instance whose only state is the
 * extension store for unknown tags.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChangeArenaEnemy")]
  [global::System.Serializable]
	public class SCChangeArenaEnemy : global::ProtoBuf.IExtensible
	{
		public SCChangeArenaEnemy() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
