/*
 * Carries one task record as a protobuf message: an OSTId, an int TaskState and a version string,
 * all optional.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="ConfigOpenServerTask")]
  [global::System.Serializable]
	public class ConfigOpenServerTask : global::ProtoBuf.IExtensible
	{
		public ConfigOpenServerTask() {}

		private int _OSTId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="OSTId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int OSTId
    {
			get { return _OSTId; }
      set { _OSTId = value; }
    }

		private int _TaskState = 0;
    /// <summary>
    /// TaskState is a bare int with no enum or range check, so any value is stored and sent. A
    /// negative value encodes as a 10-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="TaskState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int TaskState
    {
			get { return _TaskState; }
      set { _TaskState = value; }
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
    /// GetExtensionObject with createIfMissing false returns null while no unknown fields have been
    /// read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
