/*
 * Declares an empty message; the type alone carries its meaning, and the extension store preserves
 * any extra incoming tags across re-serialization.
 */
namespace Com.Cyvenex.H1.Communication
{
	[global::ProtoBuf.ProtoContract(Name="SCChangeUserGuide")]
  [global::System.Serializable]
	public class SCChangeUserGuide : global::ProtoBuf.IExtensible
	{
		public SCChangeUserGuide() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
