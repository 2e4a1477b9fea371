/*
 * Defines DictHeroQualityProp, a protobuf-net contract of six optional fields: four varint ints, a
 * fixed four-byte float ValNum and a string ValType. The class pairs the number and the string
 * only by holding both in one message; it does not interpret ValType or apply ValNum. Defaults of
 * 0, 0f and "" are left off the wire and restored by the field initializers on read.
 */
namespace Com.Cyvenex.H1.Communication {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroQualityProp")]
    public class DictHeroQualityProp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public DictHeroQualityProp() {}
        
        private int _HQPId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQPId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQPId
        {
            get { return _HQPId; }
            set { _HQPId = value; }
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
        private int _PropId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PropId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PropId
        {
            get { return _PropId; }
            set { _PropId = value; }
        }
        /// <summary>
        /// Key 0x2D, from (5 &lt;&lt; 3) | 5, is followed by four bytes. For example, 12.5f takes
        /// five bytes, while 0f is not sent at all.
        /// </summary>
        private float _ValNum = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ValNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float ValNum
        {
            get { return _ValNum; }
            set { _ValNum = value; }
        }
        /// <summary>
        /// Any text is accepted, with no check against a list of values. It is sent as key 0x32, a
        /// length and UTF-8 bytes, and "" is omitted.
        /// </summary>
        private string _ValType = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ValType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }
        /// <summary>
        /// Keeps fields from a message with numbers above 6, or any other number not declared here,
        /// so a read-then-write does not drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
