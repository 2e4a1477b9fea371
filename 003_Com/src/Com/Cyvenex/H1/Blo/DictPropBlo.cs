/*
 * Returns a prop's TypeName by id from DictPropDao.GetModel; a row must exist for that id.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;

    public class DictPropBlo
    {
        public static string GetPropNameById(int propId)
        {
            return DictPropDao.GetModel(propId).TypeName;
        }
    }
}
