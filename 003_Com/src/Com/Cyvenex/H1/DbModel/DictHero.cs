/*
 * Holds one hero entry as two strings and four integers in plain properties, with no loading,
 * checks or derived values.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Hero.
/// </summary>
public class DictHero
{
    private int heroId__;
    /// <summary>
    /// HType is the only nullable integer here, reading null until set.
    /// </summary>
    private int? hType__;
    private string resourceName__;
    private int starGoodsId__;
    private int typeClassId__;
    /// <summary>
    /// ModelId is a string here but an int? in DictHeadPoto.
    /// </summary>
    private string modelId__;

    public int HeroId
    {
        set { heroId__ = value; }
        get { return heroId__; }
    }
    public int? HType
    {
        set { hType__ = value; }
        get { return hType__; }
    }
    public string ResourceName
    {
        set { resourceName__ = value; }
        get { return resourceName__; }
    }
    public int StarGoodsId
    {
        set { starGoodsId__ = value; }
        get { return starGoodsId__; }
    }
    public int TypeClassId
    {
        set { typeClassId__ = value; }
        get { return typeClassId__; }
    }
    public string ModelId
    {
        set { modelId__ = value; }
        get { return modelId__; }
    }
}
}
