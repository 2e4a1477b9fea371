/*
 * Fetches one mineral dictionary row by its id through DictMineralDao.GetModel.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;

    public class DictMineralBlo
    {
        public static DictMineral GetMineralByMId(int mId)
        {
            return DictMineralDao.GetModel(mId);
        }
    }
}
