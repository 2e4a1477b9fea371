/*
 * Defines DictHeroQualityFightPower, a protobuf-net contract holding three varint int fields and
 * one four-byte float, FightPower, all optional and omitted while they are zero. The class does
 * not compute FightPower; the value is stored and sent exactly as set.
 */
namespace Com.Cyvenex.H1.Communication {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroQualityFightPower")]
    public class DictHeroQualityFightPower : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public DictHeroQualityFightPower() {}
        
        private int _HQFId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQFId
        {
            get { return _HQFId; }
            set { _HQFId = value; }
        }
        private int _HeroId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HeroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HeroId
        {
            get { return _HeroId; }
            set { _HeroId = value; }
        }
        private int _HQId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQId
        {
            get { return _HQId; }
            set { _HQId = value; }
        }
        /// <summary>
        /// Written as key 0x25, from (4 &lt;&lt; 3) | 5, followed by four little-endian bytes. 0f
        /// is skipped, so a reader sees an unset value and a zero value the same way.
        /// </summary>
        private float _FightPower = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float FightPower
        {
            get { return _FightPower; }
            set { _FightPower = value; }
        }
        /// <summary>
        /// Lets protobuf-net keep and re-emit unknown field numbers met while reading this message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
