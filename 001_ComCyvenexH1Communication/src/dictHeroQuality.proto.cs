/*
 * Defines the protobuf-net contract DictHeroQuality with three optional fields: HQId and HQLevel
 * as varint ints and HQName as a UTF-8 string. Each field is left off the wire while it holds its
 * default of 0 or "".
 */
namespace Com.Cyvenex.H1.Communication {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroQuality")]
    public class DictHeroQuality : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public DictHeroQuality() {}
        
        private int _HQId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQId
        {
            get { return _HQId; }
            set { _HQId = value; }
        }
        private string _HQName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HQName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string HQName
        {
            get { return _HQName; }
            set { _HQName = value; }
        }
        /// <summary>
        /// No range check is made, so any int is accepted, including negatives. A value of 0 cannot
        /// be told apart from an absent field once serialized.
        /// </summary>
        private int _HQLevel = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"HQLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQLevel
        {
            get { return _HQLevel; }
            set { _HQLevel = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
