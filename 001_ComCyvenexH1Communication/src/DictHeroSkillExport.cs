/*
 * Defines a protobuf-net message for one effect parameter of a hero skill: its own id, the skill
 * id, two target ids, a range id, a parameter type id, base and growth values, and a value-type
 * string. Properties are plain get/set with nothing checked. Several of its field names also
 * appear in other messages here, at different tag numbers. Zero and empty values are not written.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillExport")]
    public class DictHeroSkillExport : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>技能参数Id</summary>
        private int _HSEId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSEId
        {
            get { return _HSEId; }
            set { _HSEId = value; }
        }
        /// <summary>技能Id</summary>
        private int _HSId = default(int);
        /// <summary>
        /// HSId is also a field of DictHeroSkillBuff and DictHeroSkillLevel, at tag 2 in each of
        /// them as it is here.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        /// <summary>技能使用目标Id</summary>
        private int _STId = default(int);
        /// <summary>
        /// STId also appears in DictHeroSkillBuff, but there at tag 10; the numbers are independent
        /// per message.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"STId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        /// <summary>技能效果目标Id</summary>
        private int _HSSTId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"HSSTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSSTId
        {
            get { return _HSSTId; }
            set { _HSSTId = value; }
        }
        /// <summary>技能范围Id</summary>
        private int _HSRId = default(int);
        /// <summary>
        /// HSRId is also declared in DictHeroSkillBuff at tag 9 and in DictHeroSkillProjectile at
        /// tag 11.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        /// <summary>效果参数类型Id</summary>
        private int _SEId = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"SEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        /// <summary>基础数值</summary>
        private float _DefaultNum = default(float);
        /// <summary>
        /// Base and growth values are fixed four-byte floats; this class does not combine them.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"DefaultNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float DefaultNum
        {
            get { return _DefaultNum; }
            set { _DefaultNum = value; }
        }
        /// <summary>成长型数值</summary>
        private float _GrowUpNum = default(float);
        [ProtoMember(8, IsRequired = false, Name = @"GrowUpNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float GrowUpNum
        {
            get { return _GrowUpNum; }
            set { _GrowUpNum = value; }
        }
        /// <summary>数值类型（固定/百分比）</summary>
        private string _ValType = @"";
        /// <summary>
        /// Free-text string, not validated here.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
        [DefaultValue(@"")]
        public string ValType
        {
            get { return _ValType; }
            set { _ValType = value; }
        }

        #region IExtensible接口的实现
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
