/*
 * Defines a protobuf-net message that attaches a reference property id and a conversion rate to
 * one skill buff parameter, identified by a field named like the tag-1 id of
 * DictHeroSkillBuffExport. It holds data only; no conversion is computed here. Zero values are
 * omitted on the wire and read back as 0.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillBuffExprotTransform")]
    public class DictHeroSkillBuffExprotTransform : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>id</summary>
        private int _HSBETId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSBETId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBETId
        {
            get { return _HSBETId; }
            set { _HSBETId = value; }
        }
        /// <summary>技能BuffExportId</summary>
        private int _HSBEId = default(int);
        /// <summary>
        /// Same name as the tag-1 id of DictHeroSkillBuffExport but stored here under tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"HSBEId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBEId
        {
            get { return _HSBEId; }
            set { _HSBEId = value; }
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
        /// Stored exactly as set; this class applies no scaling, so whether a rate is written as
        /// 0.5 or 50 is decided by whoever reads it.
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
