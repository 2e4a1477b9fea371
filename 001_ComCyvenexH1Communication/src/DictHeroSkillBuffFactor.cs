/*
 * Defines a protobuf-net message for one factor entry of a skill buff: its own id, the buff id, a
 * factor id, a base number, a growth number and a value-type string. Its layout matches
 * DictHeroSkillBuffExport tag for tag in types, with the factor id at tag 3 and the base value
 * named DefaultBFNum. Defaults are omitted on the wire.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillBuffFactor")]
    public class DictHeroSkillBuffFactor : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>Id</summary>
        private int _HSBFId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSBFId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBFId
        {
            get { return _HSBFId; }
            set { _HSBFId = value; }
        }
        /// <summary>技能BuffId</summary>
        private int _HSBId = default(int);
        /// <summary>
        /// Named like the tag-1 id of DictHeroSkillBuff and, as in DictHeroSkillBuffExport, carried
        /// at tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSBId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
        }
        /// <summary>作用系数id</summary>
        private int _BFId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"BFId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BFId
        {
            get { return _BFId; }
            set { _BFId = value; }
        }
        /// <summary>基础数值</summary>
        private float _DefaultBFNum = default(float);
        /// <summary>
        /// The member name differs from DefaultNum in the export messages; only the tag number and
        /// type affect the binary encoding.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"DefaultBFNum", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float DefaultBFNum
        {
            get { return _DefaultBFNum; }
            set { _DefaultBFNum = value; }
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
        /// Plain string with no validation; "" matches the default and is not written.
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
