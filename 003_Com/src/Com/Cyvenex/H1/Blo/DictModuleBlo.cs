/*
 * Reads module unlock data from DictModuleDao. It returns either the whole table or the names of
 * modules whose level limit falls inside a level range.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System.Collections.Generic;

    public class DictModuleBlo
    {
        public static List<DictModule> GetModuleLimitedBlo()
        {
            return (List<DictModule>) DictModuleDao.GetList(string.Empty, string.Empty);
        }

        public static string GetModuleLimitUnLock(int curLevel, int HardLevel)
        {
            string openingModule = string.Empty;
            List<DictModule> dictModuleList = (List<DictModule>) DictModuleDao.GetList(string.Empty, string.Empty);
            foreach (DictModule dictModule in dictModuleList)
            {
                int? levelLimit = dictModule.LevelLimit;
                // Selects modules where curLevel < LevelLimit <= HardLevel and skips null limits.
                // With curLevel 10, HardLevel 15 and limits 12, 15 and 10, only the first two are
                // added.
                if (levelLimit.HasValue && (levelLimit.Value > curLevel) && (levelLimit.Value <= HardLevel))
                {
                    openingModule = openingModule + dictModule.ModuleName;
                    // Each name is followed by a space. Two matches named A and B give "A B " with
                    // a trailing space; no match gives an empty string.
                    openingModule = openingModule + " ";
                }
            }
            return openingModule;
        }
    }
}
