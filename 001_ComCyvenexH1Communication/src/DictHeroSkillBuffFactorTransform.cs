/*
 * Defines a protobuf-net message pairing one skill buff factor, through a field named like
 * DictHeroSkillBuffFactor's tag-1 id, with a reference property id and a conversion rate. It is
 * laid out like DictHeroSkillBuffExprotTransform except for the name of its tag-2 field. Holds
 * data only.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillBuffFactorTransform")]
    public class DictHeroSkillBuffFactorTransform : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>id</summary>
        private int _HSBFTId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSBFTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBFTId
        {
            get { return _HSBFTId; }
            set { _HSBFTId = value; }
        }
        /// <summary>技能BuffFactorId</summary>
        private int _HSBFId = default(int);
        /// <summary>
        /// Same name as the tag-1 id of DictHeroSkillBuffFactor, here at tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSBFId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBFId
        {
            get { return _HSBFId; }
            set { _HSBFId = value; }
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
        /// <summary>
        /// Fixed four-byte float stored as set; no percentage scaling is applied in this class.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"TransformPercent", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TransformPercent
        {
            get { return _TransformPercent; }
            set { _TransformPercent = value; }
        }

        #region IExtensible接口的实现
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
