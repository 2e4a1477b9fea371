using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 引导技砍击提供者
    /// </summary>
    public class ClainUnit
    {
        /// <summary>
        /// 砍击体的脚本
        /// </summary>
        public SkillProjector script;
        /// <summary>
        /// 砍击体的指向
        /// </summary>
        public BattleCharactor mMareker;
        /// <summary>
        /// 逆反向
        /// </summary>
        public bool isRight;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="s">脚本符号</param>
        /// <param name="m">标记</param>
        /// <param name="r">正逆反向</param>
        public ClainUnit(SkillProjector s, BattleCharactor m, bool r)
        {
            // s is the projectile, m is the character it currently aims at, and r is the direction
            // of travel.
            script = s;
            mMareker = m;
            isRight = r;
        }
    }
}
