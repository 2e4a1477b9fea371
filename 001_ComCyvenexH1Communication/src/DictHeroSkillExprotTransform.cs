/*
 * Defines a protobuf-net message that links a skill parameter, through a field named like
 * DictHeroSkillExport's tag-1 id, to a reference property id with a conversion rate and a growth
 * conversion rate. It follows the layout of the two buff transform messages for tags 1 to 4 and
 * adds a fifth float. Data only; zero values are omitted.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillExprotTransform")]
    public class DictHeroSkillExprotTransform : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>Id</summary>
        private int _HSETId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSETId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSETId
        {
            get { return _HSETId; }
            set { _HSETId = value; }
        }
        /// <summary>技能参数Id</summary>
        private int _HSEId = default(int);
        /// <summary>
        /// Same name as the tag-1 id of DictHeroSkillExport, stored here at tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSEId
        {
            get { return _HSEId; }
            set { _HSEId = value; }
        }
        /// <summary>作为参考的属性Id</summary>
        private int _TransformPropId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"TransformPropId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TransformPropId
        {
            get { return _TransformPropId; }
            set { _TransformPropId = value; }
        }
        /// <summary>转化率</summary>
        private float _TransformPercent = default(float);
        [ProtoMember(4, IsRequired = false, Name = @"TransformPercent", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TransformPercent
        {
            get { return _TransformPercent; }
            set { _TransformPercent = value; }
        }
        /// <summary>成长系数转换率</summary>
        private float _GrowUpPercent = default(float);
        /// <summary>
        /// The buff transform messages stop at tag 4; this extra fixed four-byte float at tag 5
        /// exists only in this type, and 0 is left off the wire.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"GrowUpPercent", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float GrowUpPercent
        {
            get { return _GrowUpPercent; }
            set { _GrowUpPercent = value; }
        }

        #region IExtensible接口的实现
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
