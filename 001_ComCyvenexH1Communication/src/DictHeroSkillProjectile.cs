/*
 * Defines a protobuf-net message for a hero skill projectile: its id, speed, collision radius and
 * target count, launch and target position offsets, three further ids and a collision range
 * addition. Properties are plain get/set with no range checks, so a negative speed or radius is
 * stored unchanged. Floats are written as fixed four-byte values and ints as varints. Any field
 * equal to zero is left off the wire.
 */
using ProtoBuf;
using System.ComponentModel;
using System;
namespace Com.Cyvenex.H1.Communication
{
    [Serializable, ProtoContract(Name = @"DictHeroSkillProjectile")]
    public class DictHeroSkillProjectile : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>Id</summary>
        private int _HSPId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"HSPId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSPId
        {
            get { return _HSPId; }
            set { _HSPId = value; }
        }
        /// <summary>速度</summary>
        private float _Speed = default(float);
        /// <summary>
        /// Fixed four-byte float; a speed of 0 matches the default and is not sent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Speed", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
        /// <summary>触发碰撞半径</summary>
        private float _CollideRadius = default(float);
        [ProtoMember(3, IsRequired = false, Name = @"CollideRadius", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CollideRadius
        {
            get { return _CollideRadius; }
            set { _CollideRadius = value; }
        }
        /// <summary>触发碰撞目标数</summary>
        private int _CollideNum = default(int);
        /// <summary>
        /// Varint int; 0 is omitted and reads back as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"CollideNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CollideNum
        {
            get { return _CollideNum; }
            set { _CollideNum = value; }
        }
        /// <summary>发射初始位置偏移量X</summary>
        private float _ProjectileDefaultX = default(float);
        /// <summary>
        /// The launch offset (tags 5 and 6) and the target offset (tags 7 and 8) are each an X/Y
        /// float pair; an offset of (0, 0) costs no bytes because both halves equal the default.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"ProjectileDefaultX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ProjectileDefaultX
        {
            get { return _ProjectileDefaultX; }
            set { _ProjectileDefaultX = value; }
        }
        /// <summary>发射初始位置偏移量Y</summary>
        private float _ProjectileDefaultY = default(float);
        [ProtoMember(6, IsRequired = false, Name = @"ProjectileDefaultY", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float ProjectileDefaultY
        {
            get { return _ProjectileDefaultY; }
            set { _ProjectileDefaultY = value; }
        }
        /// <summary>目标位置偏移量X</summary>
        private float _TargetX = default(float);
        [ProtoMember(7, IsRequired = false, Name = @"TargetX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TargetX
        {
            get { return _TargetX; }
            set { _TargetX = value; }
        }
        /// <summary>目标位置偏移量Y</summary>
        private float _TargetY = default(float);
        [ProtoMember(8, IsRequired = false, Name = @"TargetY", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float TargetY
        {
            get { return _TargetY; }
            set { _TargetY = value; }
        }
        /// <summary>
        /// No summary exists for PTId; the code treats it as a plain int at tag 9.
        /// </summary>
        private int _PTId = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"PTId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PTId
        {
            get { return _PTId; }
            set { _PTId = value; }
        }
        /// <summary>发射位置Id</summary>
        private int _PCId = default(int);
        /// <summary>
        /// Varint int at tag 10; 0 is not written.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"PCId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int PCId
        {
            get { return _PCId; }
            set { _PCId = value; }
        }
        /// <summary>触碰范围Id</summary>
        private int _HSRId = default(int);
        /// <summary>
        /// Also declared in DictHeroSkillBuff at tag 9 and in DictHeroSkillExport at tag 5.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"HSRId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HSRId
        {
            get { return _HSRId; }
            set { _HSRId = value; }
        }
        /// <summary>触碰范围外扩数</summary>
        private float _CollideExportAddition = default(float);
        /// <summary>
        /// Tag 12 is the highest in this message; tags 1 to 15 each need one byte for the field
        /// key, so every field here keeps a one-byte key.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"CollideExportAddition", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float CollideExportAddition
        {
            get { return _CollideExportAddition; }
            set { _CollideExportAddition = value; }
        }

        #region IExtensible接口的实现
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
