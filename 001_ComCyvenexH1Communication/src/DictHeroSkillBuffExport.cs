/*
 * Defines a protobuf-net message for one adjustable parameter of a skill buff. It carries its own
 * id, the buff id it belongs to, a parameter type id, a base and a growth value, and a value-type
 * string. Properties are plain get/set with no validation, and zero ints, zero floats and the
 * empty string are left off the wire because they match the declared defaults.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillBuffExport")]
    public class DictHeroSkillBuffExport : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>Id</summary>
        private int _HSBEId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSBEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBEId
        {
            get { return _HSBEId; }
            set { _HSBEId = value; }
        }
        /// <summary>技能BuffId</summary>
        private int _HSBId = default(int);
        /// <summary>
        /// Shares its name with the tag-1 field of DictHeroSkillBuff; here it sits at tag 2, since
        /// tag numbers are chosen per message and need not match across types.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSBId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        /// <summary>可修改参数类型Id（PropertyId）</summary>
        private int _SEId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"SEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SEId
        {
            get { return _SEId; }
            set { _SEId = value; }
        }
        /// <summary>基础数值</summary>
        private float _DefaultNum = default(float);
        /// <summary>
        /// DefaultNum and GrowUpNum are both fixed four-byte floats; the class only stores them and
        /// computes nothing from them.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"DefaultNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float DefaultNum
        {
            get { return _DefaultNum; }
            set { _DefaultNum = value; }
        }
        /// <summary>成长型数值</summary>
        private float _GrowUpNum = default(float);
        [ProtoMember(5, IsRequired = false, Name = @"GrowUpNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float GrowUpNum
        {
            get { return _GrowUpNum; }
            set { _GrowUpNum = value; }
        }
        /// <summary>数值类型（固定/百分比）</summary>
        private string _ValType = @"";
        /// <summary>
        /// Free text with no check in this class; any string round-trips, and "" is not written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"ValType", DataFormat = DataFormat.Default)]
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
