/*
 * Static lookups over the goods dictionary tables: goods, goods properties, descriptions, compound
 * (crafting) rules and the instance drops that show where goods come from. Most methods build a
 * where clause and pass it to a DAO GetList. The two property searches instead run raw SQLite
 * through SqliteGate and keep their results in CacheManager under a string key, so a repeat call
 * returns the same list instance. GetCopyDropByGoodsId also reads StaticData.dictCopyDataDic, so
 * that dictionary must be filled before it is called.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;
namespace Com.Cyvenex.H1.Blo{
using Com.Cyvenex.H1.DictEnum;
public class DictGoodsBlo
{
    public DictGoodsBlo() { }

     /// <summary>
     /// 获取指定道具的属性
     /// </summary>
     /// <returns></returns>
    public static List<DictGoodsProp> GetAllGoodsProps(string props)
    {
        // props must be a comma-separated goods id list, because it is spliced straight into the
        // IN clause.
        return (List<DictGoodsProp>)DictGoodsPropDao.GetList("GoodsId in (" + props + ")", string.Empty);
    }

    /// <summary>
    /// 获取装备道具说明
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsDesc> GetAllGoodsDescs()
    {
        // All descriptions, sorted by EQLId ascending.
        return (List<DictGoodsDesc>)DictGoodsDescDao.GetList(string.Empty,"EQLId ASC");
    }

    /// <summary>
    /// 获取道具信息
    /// </summary>
    /// <returns></returns>
    public static DictGoods GetGoodById(int id)
    {
        return DictGoodsDao.GetModel(id);
    }

    /// <summary>
    /// 获取全部道具信息
    /// </summary>
    /// <returns></returns>
    public static List<DictGoods> GetAllGoods()
    {
        return (List<DictGoods>)DictGoodsDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 获取全部道具合成规则
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsCompoundRule> GetAllCompoundGoodsNeedGoods()
    {
        return (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 根据PropID(已经定义)获取道具信息
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsProp> GetGoodsByProperty(int propID)
    {
        // Key example: propID 12 gives "DictGoodsProperty_Dist12". The pair method adds an
        // underscore, so its keys never clash with this one.
        string cacheKey = "DictGoodsProperty_Dist" + propID;
        if( CacheManager.IsExist(cacheKey))
        {
        // The cached list object itself is returned, so a caller that changes it also changes what
        // later callers get.
        return (List<DictGoodsProp>)CacheManager.Get(cacheKey);
        }

        // This reads Dict_Goods_Prop directly and returns only distinct GoodsId values. The rows
        // are limited to ClassId 1 and ObjId -1.
        string sql = "SELECT  DISTINCT GoodsId FROM Dict_Goods_Prop WHERE ClassId=1 AND ObjId=-1 AND PropId=" + propID;
        SQLiteQuery q = SqliteGate.GetDao().Query(sql);
        List<DictGoodsProp> ret = new List<DictGoodsProp>();
        while( q.Step() )
        {
        int GoodsId=q.GetInteger("GoodsId");
        // Each result carries only GoodsId; every other DictGoodsProp field keeps its default.
        DictGoodsProp prop = new DictGoodsProp();
        prop.GoodsId = GoodsId;
        ret.Add( prop );
        }
        // The query is released once stepping ends, before the result is cached.
        q.Release();
        q = null;

        CacheManager.Set(cacheKey, ret);

        return ret;
    }


    /// <summary>
    /// 根据Prop1OrProp2(已经定义)获取道具信息
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsProp> GetGoodsByProp1OrProp2(int propID,int propID2)
    {

        // The key keeps the argument order, so (3,5) and (5,3) are cached separately even though
        // both give the same set of goods.
        string cacheKey = "DictGoodsProperty_Dist" + propID+"_"+propID2;
        if( CacheManager.IsExist(cacheKey))
        {
        return (List<DictGoodsProp>)CacheManager.Get(cacheKey);
        }

        // The OR is grouped in parentheses so that the ClassId and ObjId filters apply to both
        // property ids.
        string sql = "SELECT  DISTINCT GoodsId FROM Dict_Goods_Prop WHERE ClassId=1 AND ObjId=-1 AND ( PropId=" + propID + " OR PropId="+ propID2 +" ) ";
        SQLiteQuery q = SqliteGate.GetDao().Query(sql);
        List<DictGoodsProp> ret = new List<DictGoodsProp>();
        while( q.Step() )
        {
        int GoodsId=q.GetInteger("GoodsId");
        DictGoodsProp prop = new DictGoodsProp();
        prop.GoodsId = GoodsId;
        ret.Add( prop );
        }
        q.Release();
        q = null;

        CacheManager.Set(cacheKey, ret);

        return ret;
    }


  


    /// <summary>
    /// 根据碎片id 获取其他可以合成的道具
    /// </summary>
    /// <returns></returns>
    public static List<DictGoods> GetGoodsByClipID(int clipID)
    {
        // Each rule that consumes this fragment adds one goods entry. If several rules produce the
        // same item, that item appears more than once.
        List<DictGoodsCompoundRule> l = (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList("NeedGoodsId=" + clipID, string.Empty);
        List<DictGoods> NeedToUses = new List<DictGoods>();
        foreach (DictGoodsCompoundRule it in l)
        {
            NeedToUses.Add(GetGoodById(it.GoodsId));
        }
        return NeedToUses;
    }

    /// <summary>
    /// 根据碎片的Id查找需要多少个这个碎片
    /// </summary>
    /// <returns></returns>
    public static int GetGoodsNeedClipCount(int clipId)
    {
        // Only the first matching rule's NumberNeed is returned, and the loop exits on its first
        // pass.
        List<DictGoodsCompoundRule> l = (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList("NeedGoodsId=" + clipId, string.Empty);
        foreach (DictGoodsCompoundRule it in l)
        {
            return it.NumberNeed;
        }

        // Reached only when no rule uses this fragment. The error is logged, and -1 marks "not
        // found" for callers.
        Debug.LogError("GetGoodsNeedClipCount() error !!!");
        return -1;
    }

    /// <summary>
    /// 根据装备的id获取与之关联的英雄装备
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroQualityEquip> GetHeroEquipByGoodsId(int goodsId)
    {
        return (List<DictHeroQualityEquip>)DictHeroQualityEquipDao.GetList("GoodsId=" + goodsId, string.Empty);
    }

    /// <summary>
    /// 根据碎片的Id获取用到它的合成规则
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsCompoundRule> GetCompoundGoodsByGoodsId(int gId)
    {
        return (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList("NeedGoodsId=" + gId, string.Empty);
    }

    /// <summary>
    /// 根据合成道具的id获取需要的碎片
    /// </summary>
    /// <returns></returns>
    public static List<int> GetCompoundGoodsNeedGoods(int needId)
    {
        // Gives the ingredient ids of a compound item, one per rule row.
        List<DictGoodsCompoundRule> list = (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList("GoodsId=" + needId, string.Empty);
        List<int> needs = new List<int>();
        foreach (DictGoodsCompoundRule it in list)
        {
            needs.Add(it.NeedGoodsId);
        }
        return needs;
    }

    /// <summary>
    /// 根据合成道具的id获取需要的碎片数量
    /// </summary>
    /// <returns></returns>
    public static List<int> GetCompoundGoodsCountNeedGoods(int goodsid)
    {
        // Runs the same where clause as GetCompoundGoodsNeedGoods but gives each row's NumberNeed
        // instead of its ingredient id.
        List<DictGoodsCompoundRule> list = (List<DictGoodsCompoundRule>)DictGoodsCompoundRuleDao.GetList("GoodsId=" + goodsid, string.Empty);
        List<int> needs = new List<int>();
        foreach (DictGoodsCompoundRule it in list)
        {
            needs.Add(it.NumberNeed);
        }
        return needs;
    }

    /// <summary>
    /// 根据副本id获取显示的副本掉落
    /// </summary>
    /// <returns></returns>
    public static List<DictCopyDrop> getAllCopyDrops(List<int> drops)
    {
        // Joins the ids with commas, so [3,7,9] becomes "3,7,9". An empty list leaves the IN
        // clause empty.
        string str = string.Empty;
        for (int i = 0; i < drops.Count; i++)
        {
            if (i > 0) str += ",";
            str += drops[i];
        }
        // IsShow=1 keeps only the drops marked for display.
        return (List<DictCopyDrop>)DictCopyDropDao.GetList("CId in (" + str + ") and IsShow=1", string.Empty);
    }

    /// <summary>
    /// 获取掉落该道具的副本id
    /// </summary>
    /// <returns></returns>
    public static List<int> GetCopyDropByGoodsId(int goodsId)
    {
        // Keyed by copy id, so each copy appears only once even when several drop rows name it.
        Dictionary<int, DictCopyDrop> ret = new Dictionary<int, DictCopyDrop>();
        List<DictCopyDrop> list = (List<DictCopyDrop>)DictCopyDropDao.GetList("GoodsId=" + goodsId, string.Empty);

        foreach (DictCopyDrop it in list)
        {
            // The indexer throws if a drop names a copy that is missing from StaticData.dictCopyDataDic.
            CopyData copy = StaticData.dictCopyDataDic[it.CId];


            if (!ret.ContainsKey(it.CId))
            {
                // && binds before ||, so two kinds of copy are skipped. The first is a war copy
                // with WDId of 0 or less. The second is any copy whose copyData.copyType is a
                // DaoShi copy.
                if (copy.copyType == (int)DictCopyEnumCopyRange.WarCopy && copy.WDId <= 0 || copy.copyData.copyType == (int)DictCopyEnumCopyRange.DaoShiCopy)
                    continue;
                ret.Add(it.CId, it);
                
            }
        }

        List<int> l = new List<int>();
        // Only the copy ids are returned; the stored drop rows are not used after the dedupe.
        foreach (KeyValuePair<int, DictCopyDrop> e in ret)
        {
            l.Add(e.Key);
        }
        return l;
    }

    public static  List<DictGoodsProp> GetGoodsPropById(int id)
    {
         string where = "GoodsId=" + id ;
        // Returns every property row for the goods, across all property ids and levels.
        return (List<DictGoodsProp>)DictGoodsPropDao.GetList(where, string.Empty);
    }

   
    /// <summary>
    /// 获得装备的经验
    /// </summary>
    /// <returns></returns>
    public static int GetExpByGoodsId(int goodsId)
    {
        // The experience value is the PropValue of the first property row. Goods with no property
        // rows log an error and give 0.
        if (DictGoodsBlo.GetGoodsPropById(goodsId).Count == 0)
        {
            Debug.LogError("数据字典里面没有");
            return 0;
        }
            return (int)DictGoodsBlo.GetGoodsPropById(goodsId)[0].PropValue ;
    }

    /// <summary>
    /// 获取装备所有的基础属性
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsProp> GetGoodsAllBasePropByid(int goodsId)
    {
        string where = "GoodsId=" + goodsId;
        return (List<DictGoodsProp>)DictGoodsPropDao.GetList(where, string.Empty);
    }

    /// <summary>
    /// 根据附魔属性等级和装备的Id获取装备附魔的属性值
    /// </summary>
    /// <returns></returns>
    public static float GetGoodsEnchantAddPropById(int goodsId,DictPropEnum Prop,int levelProp)
    {
        // A row is picked by goods, property enum value and enchant level together. A missing
        // combination gives 0.
        string where="GoodsId="+goodsId+" and PropId=" + (int)Prop + " and LevelProp=" + levelProp;
        List<DictGoodsProp> prop = (List<DictGoodsProp>)DictGoodsPropDao.GetList(where, string.Empty);
        if (prop.Count== 0)
            return 0;
        else
            return (float)prop[0].PropValue;
    }

    /// <summary>
    /// 获取道具描述
    /// </summary>
    /// <returns></returns>
    public static List<DictGoodsDesc> GetGoodsDescById(int id)
    {
        string where = "GoodsId="+ id;
        // Descriptions for one goods id, sorted by EQLId.
        string order = "EQLId";
        return (List<DictGoodsDesc>)DictGoodsDescDao.GetList(where, order);
    }

  

}
}
