namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictUserGuideBlo
    {
        /// <summary>
        /// The first limit of guide UGId with PropId, or null when there is none.
        /// </summary>
        public static DictUserGuideLimit GetUserGuideLimit(int UGId, int PropId)
        {
            IList<DictUserGuideLimit> limits = DictUserGuideLimitDao.GetList("UGId=" + UGId + " and PropId=" + PropId, string.Empty);
            return limits.Count > 0 ? limits[0] : null;
        }
    }
}
