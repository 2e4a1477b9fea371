/*
 * Carries a hero id with two float values, spareHP and sparePower, as a protobuf message.
 */
namespace Com.Cyvenex.H1.Communication
{
  using System;
  using System.ComponentModel;
  using ProtoBuf;

	[global::ProtoBuf.ProtoContract(Name="HeroCheckInfo")]
  [global::System.Serializable]
	public class HeroCheckInfo : global::ProtoBuf.IExtensible
	{
		public HeroCheckInfo() {}

		private int _heroId = 0;
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="heroId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
    public int heroId
    {
			get { return _heroId; }
      set { _heroId = value; }
    }

		private float _spareHP = 0f;
    /// <summary>
    /// FixedSize makes each float a 4-byte little-endian value with wire type 5. Field 2 is
    /// therefore tag byte (2 &lt;&lt; 3) | 5 = 21 followed by 4 bytes, whatever the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="spareHP", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float spareHP
    {
			get { return _spareHP; }
      set { _spareHP = value; }
    }

		private float _sparePower = 0f;
    /// <summary>
    /// A 0f equals the DefaultValue and is not written. Any other value, even a tiny one, costs 5
    /// bytes for field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="sparePower", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
    public float sparePower
    {
			get { return _sparePower; }
      set { _sparePower = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
