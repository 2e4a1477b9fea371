/*
 * Defines DictHeroQualityEquip, a protobuf-net contract of five optional int fields numbered 1 to
 * 5, all varint-encoded. HeroId and HQId share their names with fields in DictHero,
 * DictHeroQuality and DictHeroSkill, but nothing here links or checks them. Every field left at 0
 * is omitted, so an instance with all five at 0 and no extension data serializes to zero bytes.
 */
namespace Com.Cyvenex.H1.Communication {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DictHeroQualityEquip")]
    public class DictHeroQualityEquip : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        public DictHeroQualityEquip() {}
        
        private int _HQGId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HQGId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HQGId
        {
            get { return _HQGId; }
            set { _HQGId = value; }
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
        /// A plain int with no range check. For example, 3 is written as key 0x20 then 0x03, two
        /// bytes.
        /// </summary>
        private int _EquipLocation = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EquipLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EquipLocation
        {
            get { return _EquipLocation; }
            set { _EquipLocation = value; }
        }
        private int _GoodsId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }
        /// <summary>
        /// Gives protobuf-net the store for fields this contract does not declare, creating it
        /// lazily when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
