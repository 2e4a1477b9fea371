/*
 * Supplies player profile data: random names built from the first-name and family-name tables,
 * head photo types, photos of one type in ShowOrder, and the resource name behind a head photo id.
 * GetRandomName calls the two single-name getters, and each of them reloads its own table.
 */
namespace Com.Cyvenex.H1.Blo
{
    using Com.Cyvenex.H1.Dao;
    using Com.Cyvenex.H1.DbModel;
    using System;
    using System.Collections.Generic;

    public class DictPlayerInfoBlo
    {
        public static string GetRandomFirstName()
        {
            List<DictFristName> dictFirstNameList = (List<DictFristName>) DictFristNameDao.GetList(string.Empty, string.Empty);
            Random r = new Random();
            // Random.Next returns a non-negative value, so the remainder is a valid index from 0
            // to Count-1. An empty table makes Count 0, and the modulo then throws
            // DivideByZeroException.
            return dictFirstNameList[r.Next() % dictFirstNameList.Count].Name;
        }

        public static string GetRandomFamilyName()
        {
            List<DictFamilyName> dictFamilyNameList = (List<DictFamilyName>) DictFamilyNameDao.GetList(string.Empty, string.Empty);
            Random r = new Random();
            return dictFamilyNameList[r.Next() % dictFamilyNameList.Count].Name;
        }

        public static string GetRandomName()
        {
            // Puts the family name first and the first name second, joined with no separator.
            return (GetRandomFamilyName() + GetRandomFirstName());
        }

        public static List<DictHeadPotoType> GetAllHeadPicType()
        {
            return (List<DictHeadPotoType>) DictHeadPotoTypeDao.GetList(string.Empty, string.Empty);
        }

        public static List<DictHeadPoto> GetHeadPicByType(int type)
        {
            string condition = "HPTId=" + type.ToString();
            string strOrder = "ShowOrder";
            return (List<DictHeadPoto>) DictHeadPotoDao.GetList(condition, strOrder);
        }

        public static string GetHeadPhotoResourceNameByHPId(int HPId)
        {
            DictHeadPoto headPotoModel = DictHeadPotoDao.GetModel(HPId);
            // A non-zero ModelId points at a hero, and that hero's ModelId string is returned.
            // Zero means the photo's own IconName is returned. A null ModelId makes .Value throw
            // InvalidOperationException.
            if (headPotoModel.ModelId.Value != 0)
            {
                return DictHeroDataBlo.GetDictHeroByHeroId(headPotoModel.ModelId.Value).ModelId;
            }
            return headPotoModel.IconName;
        }
    }
}
