/*
 * Static lookups over the hero dictionary: a hero row by id, a hero's equipment for a quality, its
 * skills, its type by model resource name, and the hero that a soul-stone item maps to. The
 * equipment lookup combines two tables. It reads the quality-equipment rows, then resolves each
 * goods id through DictGoodsBlo.GetGoodById.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Blo{
/// <summary>
/// 武将部分相关的数据字典代码
/// </summary> 
public class DictHeroDataBlo
{
    //-----------------------------英雄-------------------------------

    /// <summary>
    /// 得到英雄的数据字典详细信息
    /// </summary>
    /// <returns></returns>
    public static DictHero GetDictHeroByHeroId(int heroId)
    {
        return DictHeroDao.GetModel(heroId);
    }


    /// <summary>
    /// 得到英雄品质装备
    /// </summary>
    /// <returns></returns>
    public static List<DictGoods> GetDictHeroEquipmentsById(int id, int qid)
    {
        // Equipment is chosen by hero and quality together.
        string where = "HeroId=" + id + " and HQId=" + qid;
        List<DictHeroQualityEquip> equips = (List<DictHeroQualityEquip>)DictHeroQualityEquipDao.GetList(where, string.Empty);
        List<DictGoods> goods = new List<DictGoods>();
        foreach (DictHeroQualityEquip it in equips)
        {
            // Each quality-equipment row adds one goods entry, in the order the DAO returns the
            // rows.
            goods.Add(DictGoodsBlo.GetGoodById(it.GoodsId));
        }
        return goods;
    }

    /// <summary>
    /// 得到英雄技能数据列表
    /// </summary>
    /// <returns></returns>
    public static List<DictHeroSkill> GetDictHeroSkillsById(int heroId)
    {
        string where = "HeroId=" + heroId;
        return (List<DictHeroSkill>)DictHeroSkillDao.GetList(where, string.Empty);
    }

    /// <summary>
    /// 根据模型的名称查找英雄的类型
    /// </summary>
    /// <returns></returns>
    public static int GetHeroTypeByResourcesName(string resName)
    {
        // A null name becomes empty, and each single quote is doubled so the value stays one SQL
        // string literal: a'b becomes 'a''b'.
        string where = "ResourceName = '"+(resName ?? string.Empty).Replace("'", "''")+"'";
        
        // Logs the built clause on each call.
        UnityEngine.Debug.Log("Where: " + where);
        List<DictHero> dictHeroL = (List<DictHero>)DictHeroDao.GetList(where, string.Empty);
        if (dictHeroL.Count > 0)
        {
            // HType is nullable; Value throws if the matched hero has no type.
            return dictHeroL[0].HType.Value;
        }
        // A name that matches no hero gives type 1 rather than an error value.
        return 1;
    }

    

    /// <summary>
    /// 根据魂石道具的id获取对应英雄的id
    /// </summary>
    /// <returns></returns>
    public static int GetHeroIdBySoulStone(int stoneId)
    {
        // Finds the first hero whose StarGoodsId is this stone; -1 means no hero uses it.
        string where = " StarGoodsId="+stoneId+" ";
        List<DictHero> l = (List<DictHero>)DictHeroDao.GetList(where, string.Empty);
        if (l.Count > 0)
        {
            return l[0].HeroId;
        }
        else
        {
            return -1;
        }
    }
}
}
