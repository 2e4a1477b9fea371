/*
 * Passes a VIP id to DictVIPDataBlo.GetVIPLevelById and returns its result unchanged.
 */
namespace Com.Cyvenex.H1.Blo
{
    public class DictVipLevelBlo
    {
        public static int GetVepLevelById(int id)
        {
            return DictVIPDataBlo.GetVIPLevelById(id);
        }
    }
}
