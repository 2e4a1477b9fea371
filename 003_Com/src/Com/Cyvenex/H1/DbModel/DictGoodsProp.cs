/*
 * Stores five integer ids and two doubles for one goods entry, each behind a property that assigns
 * and returns its field directly.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Goods_Prop.
/// </summary>
public class DictGoodsProp
{
    private int gPId__;
    private int goodsId__;
    /// <summary>
    /// ClassId, ObjId and PropId also appear, under the same names, in DictTaskReward and
    /// DictTaskTarget.
    /// </summary>
    private int classId__;
    private int objId__;
    private int propId__;
    /// <summary>
    /// LevelProp is an int while PropValue and BasicMaxValue are doubles; nothing here relates them
    /// or caps PropValue at BasicMaxValue.
    /// </summary>
    private int levelProp__;
    private double propValue__;
    private double basicMaxValue__;

    public int GPId
    {
        set { gPId__ = value; }
        get { return gPId__; }
    }
    public int GoodsId
    {
        set { goodsId__ = value; }
        get { return goodsId__; }
    }
    public int ClassId
    {
        set { classId__ = value; }
        get { return classId__; }
    }
    public int ObjId
    {
        set { objId__ = value; }
        get { return objId__; }
    }
    public int PropId
    {
        set { propId__ = value; }
        get { return propId__; }
    }
    public int LevelProp
    {
        set { levelProp__ = value; }
        get { return levelProp__; }
    }
    public double PropValue
    {
        set { propValue__ = value; }
        get { return propValue__; }
    }
    public double BasicMaxValue
    {
        set { basicMaxValue__ = value; }
        get { return basicMaxValue__; }
    }
}
}
