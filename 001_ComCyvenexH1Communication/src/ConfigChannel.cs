/*
 * Carries one channel record as a protobuf message with three optional fields: an int id, a name
 * and a version string. protobuf-net reads the attributes to map each property to its field
 * number, and the class holds no logic of its own.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigChannel")]
  [global::System.Serializable]
	public class ConfigChannel : global::ProtoBuf.IExtensible
	{
		public ConfigChannel() {}

		/// <summary>
		/// The initializer 0 must stay equal to the DefaultValue below. A 0 is never written, so a
		/// message without field 1 has to read back as that same 0.
		/// </summary>
		private int _ChannelId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ChannelId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int ChannelId
    {
			get { return _ChannelId; }
      set { _ChannelId = value; }
    }

		private string _ChannelName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="ChannelName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string ChannelName
    {
			get { return _ChannelName; }
      set { _ChannelName = value; }
    }

		private string _Version = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="Version", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
    public string Version
    {
			get { return _Version; }
      set { _Version = value; }
    }

    /// <summary>
    /// Holds, created only on demand, any fields protobuf-net met while reading that have no
    /// property here, so they are written back out on the next serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
