namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictVIPDataBlo
    {
        /// <summary>
        /// PropIds of the VIP auth rows (ClassId 0) for the functions asked about below.
        /// </summary>
        private const int SweepTenProp = 60;
        private const int WorShipTimesProp = 61;
        private const int RubyWorShipProp = 62;

        /// <summary>
        /// The level number of a VIP level id; 0 (no VIP needed) when the id has no row.
        /// </summary>
        public static int GetVIPLevelById(int id)
        {
            DictVIPLevel level = DictVIPLevelDao.GetModel(id);
            return level == null ? 0 : level.LevNum;
        }

        /// <summary>
        /// What VIP level vipLevel grants for (classId, propId); 0 when it grants nothing.
        /// </summary>
        public static int GetVipCount(int vipLevel, int classId, int propId)
        {
            IList<DictVIPLevel> levels = DictVIPLevelDao.GetList("LevNum=" + vipLevel, string.Empty);
            if (levels.Count == 0)
            {
                return 0;
            }
            string condition = "VLId=" + levels[0].VLId + " and ClassId=" + classId + " and PropId=" + propId;
            IList<DictVIPAuth> auths = DictVIPAuthDao.GetList(condition, string.Empty);
            return auths.Count > 0 ? auths[0].ValNum : 0;
        }

        public static int GetSweepTenthFunOpenVIPLevel()
        {
            return GetFunOpenVIPLevel(SweepTenProp);
        }

        public static int GetWorShipMaxTimes(int vipLevel)
        {
            return GetVipCount(vipLevel, 0, WorShipTimesProp);
        }

        public static int GetRubyWorShipFunOpenVIPLevel()
        {
            return GetFunOpenVIPLevel(RubyWorShipProp);
        }

        /// <summary>
        /// The lowest VIP level granting propId; 0 when none does.
        /// </summary>
        private static int GetFunOpenVIPLevel(int propId)
        {
            int open = 0;
            foreach (DictVIPAuth auth in DictVIPAuthDao.GetList("ClassId=0 and PropId=" + propId + " and ValNum>0", string.Empty))
            {
                int level = GetVIPLevelById(auth.VLId);
                if (open == 0 || level < open)
                {
                    open = level;
                }
            }
            return open;
        }
    }
}
