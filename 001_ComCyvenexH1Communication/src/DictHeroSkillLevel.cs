/*
 * Defines a protobuf-net message for one level of a hero skill: its own id, the skill id, the
 * level number, a description, a must-hit level, a gold cost, a skill type, a class id and a
 * trigger rate. Properties are plain get/set, so a negative cost or level is stored as given.
 * Values equal to their defaults are not written.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillLevel")]
    public class DictHeroSkillLevel : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>Id</summary>
        private int _HSLId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSLId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSLId
        {
            get { return _HSLId; }
            set { _HSLId = value; }
        }
        /// <summary>技能Id</summary>
        private int _HSId = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"HSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSId
        {
            get { return _HSId; }
            set { _HSId = value; }
        }
        /// <summary>技能等级</summary>
        private int _Level = default(int);
        /// <summary>
        /// Level 0 is indistinguishable on the wire from a missing Level field.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>等级描述</summary>
        private string _LevelDesc = @"";
        /// <summary>
        /// Empty string matches the default and is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"LevelDesc", DataFormat = DataFormat.Default)]
        [DefaultValue(@"")]
        public string LevelDesc
        {
            get { return _LevelDesc; }
            set { _LevelDesc = value; }
        }
        /// <summary>技能必中等级</summary>
        private int _MustHitLevel = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"MustHitLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MustHitLevel
        {
            get { return _MustHitLevel; }
            set { _MustHitLevel = value; }
        }
        /// <summary>消耗金币</summary>
        private int _CostGold = default(int);
        /// <summary>
        /// Written as a varint; a negative cost would take ten bytes, and 0 is omitted.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"CostGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostGold
        {
            get { return _CostGold; }
            set { _CostGold = value; }
        }
        /// <summary>
        /// SkillType and SkillClassId have no summary; the code treats both as plain ints at tags 7
        /// and 8.
        /// </summary>
        private int _SkillType = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"SkillType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SkillType
        {
            get { return _SkillType; }
            set { _SkillType = value; }
        }
        private int _SkillClassId = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"SkillClassId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SkillClassId
        {
            get { return _SkillClassId; }
            set { _SkillClassId = value; }
        }
        /// <summary>
        /// The only double among these messages; a rate of 0 equals the default and is omitted.
        /// </summary>
        private double _TriggerRate = default(double);
        [ProtoMember(9, IsRequired = false, Name = @"TriggerRate", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double TriggerRate
        {
            get { return _TriggerRate; }
            set { _TriggerRate = value; }
        }

        #region IExtensible接口的实现
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
