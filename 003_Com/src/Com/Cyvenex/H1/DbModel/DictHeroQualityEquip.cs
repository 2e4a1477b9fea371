/*
 * Stores HeroId, HQId, GoodsId and EquipPosition side by side under its own HQEId; nothing checks
 * positions or uniqueness, so duplicate rows for one position are not prevented here.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero_Quality_Equip.
/// </summary>
public class DictHeroQualityEquip
{
    private int hQEId__;
    private int heroId__;
    private int hQId__;
    private int goodsId__;
    private int equipPosition__;

    public int HQEId
    {
        set { hQEId__ = value; }
        get { return hQEId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int HQId
    {
        set { hQId__ = value; }
        get { return hQId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int EquipPosition
    {
        set { equipPosition__ = value; }
        get { return equipPosition__; }
    }
}
}
