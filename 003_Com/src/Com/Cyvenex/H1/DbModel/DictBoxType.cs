/*
 * Holds one Dict_Box_Type row as fields behind get/set properties that store and return values
 * unchanged, with no validation.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// One row of Dict_Box_Type.
/// </summary>
public class DictBoxType
{
    private int iD__;
    private int boxCostType__;
    /// <summary>
    /// InfoName and BoxGetName are strings and stay null until set, while the int fields start at
    /// 0.
    /// </summary>
    private string infoName__;
    /// <summary>
    /// ContinusCount is the only nullable field. It is null until set, so readers must check
    /// HasValue before using it as a number.
    /// </summary>
    private int? continusCount__;
    private int coinsMoney__;
    private string boxGetName__;
    private int broadcastMsgType__;
    /// <summary>
    /// VIPRestrictions and ThreeRestrictions are plain ints with no range check.
    /// </summary>
    private int vIPRestrictions__;
    private int threeRestrictions__;

    public int ID
    {
        set { iD__ = value; }
        get { return iD__; }
    }
    public int BoxCostType
    {
        set { boxCostType__ = value; }
        get { return boxCostType__; }
    }
    public string InfoName
    {
        set { infoName__ = value; }
        get { return infoName__; }
    }
    public int? ContinusCount
    {
        set { continusCount__ = value; }
        get { return continusCount__; }
    }
    public int CoinsMoney
    {
        set { coinsMoney__ = value; }
        get { return coinsMoney__; }
    }
    public string BoxGetName
    {
        set { boxGetName__ = value; }
        get { return boxGetName__; }
    }
    public int BroadcastMsgType
    {
        set { broadcastMsgType__ = value; }
        get { return broadcastMsgType__; }
    }
    public int VIPRestrictions
    {
        set { vIPRestrictions__ = value; }
        get { return vIPRestrictions__; }
    }
    public int ThreeRestrictions
    {
        set { threeRestrictions__ = value; }
        get { return threeRestrictions__; }
    }
}
}
