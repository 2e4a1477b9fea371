/*
 * Defines a protobuf-net message for one hero skill buff row: integer ids for the buff, its skill,
 * a buff code, an access limit, a skill range and a target type, plus float timings, a tick count
 * and a visual id string. Each property is a plain get/set over a private field with no checks, so
 * any value, negative or zero, is stored and serialized as given. The tag numbers in the
 * ProtoMember attributes, not the property names, identify fields on the wire. Fields with unknown
 * tags are kept in the extension object and written back out.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// The contract name is the message name protobuf-net uses for this type. Serializable lets the
    /// .NET binary formatter handle the same object too.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DictHeroSkillBuff")]
    public class DictHeroSkillBuff : IExtensible
    {
        /// <summary>
        /// Starts null and is filled through GetExtensionObject below; it holds any fields read
        /// from a stream whose tags this class does not declare, so re-serializing does not drop
        /// them.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>BuffId</summary>
        private int _HSBId = default(int);
        /// <summary>
        /// Tag 1 must not change once data has been written, because existing streams would then
        /// decode into the wrong property. TwosComplement writes the int as a varint, so a negative
        /// id takes ten bytes. With IsRequired false and DefaultValue 0, a value of 0 is not
        /// written at all, and a missing field reads back as 0 from the initializer.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"HSBId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSBId
        {
            get { return _HSBId; }
            set { _HSBId = value; }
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
        /// <summary>BuffCodeId</summary>
        private int _BCId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"BCId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BCId
        {
            get { return _BCId; }
            set { _BCId = value; }
        }
        /// <summary>AccessLimitId</summary>
        private int _BALId = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"BALId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BALId
        {
            get { return _BALId; }
            set { _BALId = value; }
        }
        /// <summary>默认buff生效时间(秒)</summary>
        private float _DefaultBuffTime = default(float);
        /// <summary>
        /// FixedSize writes the float as four bytes whatever its value, so 0.5 and 3600 cost the
        /// same; 0 matches the default and is omitted.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"DefaultBuffTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float DefaultBuffTime
        {
            get { return _DefaultBuffTime; }
            set { _DefaultBuffTime = value; }
        }
        /// <summary>升级buff生效时间(秒)</summary>
        private float _GrowUpBuffTime = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"GrowUpBuffTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float GrowUpBuffTime
        {
            get { return _GrowUpBuffTime; }
            set { _GrowUpBuffTime = value; }
        }
        /// <summary>buff心跳间隔(秒)</summary>
        private float _TickTime = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"TickTime", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TickTime
        {
            get { return _TickTime; }
            set { _TickTime = value; }
        }
        /// <summary>最大心跳次数</summary>
        private int _MaxTickNum = default(int);
        /// <summary>
        /// Like the other ints here, a 0 is indistinguishable on the wire from an absent field.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"MaxTickNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MaxTickNum
        {
            get { return _MaxTickNum; }
            set { _MaxTickNum = value; }
        }
        /// <summary>技能范围Id</summary>
        private int _HSRId = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        /// <summary>技能可影响目标类型Id</summary>
        private int _STId = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"STId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        /// <summary>buff视效id(特效id或模型id)</summary>
        private string _BuffAnimation = @"";
        /// <summary>
        /// An empty string equals the declared default, so it is not written and a reader gets ""
        /// back from the field initializer.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"BuffAnimation", DataFormat = DataFormat.Default)]
        [DefaultValue(@"")]
        public string BuffAnimation
        {
            get { return _BuffAnimation; }
            set { _BuffAnimation = value; }
        }

        #region IExtensible接口的实现
        /// <summary>
        /// Explicit interface implementation, so callers reach it only through an IExtensible
        /// reference; passing true creates the extension store on first use, passing false returns
        /// what is stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
