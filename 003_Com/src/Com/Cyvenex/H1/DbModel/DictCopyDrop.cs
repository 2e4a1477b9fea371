/*
 * Holds one Dict_Copy_Drop row as nine int fields behind get/set properties that store values
 * unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Copy_Drop.
/// </summary>
public class DictCopyDrop
{
    private int cDId__;
    private int cId__;
    private int cEId__;
    /// <summary>
    /// BcId is spelled with a lower-case c, unlike BCId in DictCopy, so code matching the two must
    /// use each exact name.
    /// </summary>
    private int bcId__;
    private int goodsId__;
    private int heroId__;
    private int source__;
    /// <summary>
    /// IsShow is an int, not a bool; no conversion happens here.
    /// </summary>
    private int isShow__;
    private int copyDropTypeId__;

    public int CDId
    {
        set { cDId__ = value; }
        get { return cDId__; }
    }
    public int CId
    {
        set { cId__ = value; }
        get { return cId__; }
    }
    public int CEId
    {
        set { cEId__ = value; }
        get { return cEId__; }
    }
    public int BcId
    {
        set { bcId__ = value; }
        get { return bcId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int Source
    {
        set { source__ = value; }
        get { return source__; }
    }
    public int IsShow
    {
        set { isShow__ = value; }
        get { return isShow__; }
    }
    public int CopyDropTypeId
    {
        set { copyDropTypeId__ = value; }
        get { return copyDropTypeId__; }
    }
}
}
