/*
 * Holds one recharge log entry: an LPRId and order id, the PId of the player, an RTId, the money
 * paid, the ruby counts got and given, a state string, a time, a platform id, a device key and a
 * version.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Local recharge log; CostMoney is a double here, a float on the wire.
/// </summary>
public class LogPlayerRecharge
{
    private System.Int64 lPRId__=0;
    private string orderId__=null;
    private System.Int64 pId__=0;
    private System.Int32 rTId__=0;
    /// <summary>
    /// Taking a wire float into this double widens it exactly, so the float's rounding shows, and
    /// 0.1f arrives as 0.10000000149011612; going back to float needs an explicit cast.
    /// </summary>
    private double costMoney__=0;
    private System.Int32 getRubyNum__=0;
    private System.Int32 giveRubyNum__=0;
    private string rechargeState__=null;
    /// <summary>
    /// RechargeTime is a long that starts at 0 like every number here, while the strings start
    /// null.
    /// </summary>
    private System.Int64 rechargeTime__=0;
    private System.Int32 platformId__=0;
    private string deviceKey__=null;
    private string version__=null;

    public System.Int64 LPRId
    {
        set { lPRId__ = value; }
        get { return lPRId__; }
    }
    public string OrderId
    {
        set { orderId__ = value; }
        get { return orderId__; }
    }
    public System.Int64 PId
    {
        set { pId__ = value; }
        get { return pId__; }
    }
    public System.Int32 RTId
    {
        set { rTId__ = value; }
        get { return rTId__; }
    }
    public double CostMoney
    {
        set { costMoney__ = value; }
        get { return costMoney__; }
    }
    public System.Int32 GetRubyNum
    {
        set { getRubyNum__ = value; }
        get { return getRubyNum__; }
    }
    public System.Int32 GiveRubyNum
    {
        set { giveRubyNum__ = value; }
        get { return giveRubyNum__; }
    }
    public string RechargeState
    {
        set { rechargeState__ = value; }
        get { return rechargeState__; }
    }
    public System.Int64 RechargeTime
    {
        set { rechargeTime__ = value; }
        get { return rechargeTime__; }
    }
    public System.Int32 PlatformId
    {
        set { platformId__ = value; }
        get { return platformId__; }
    }
    public string DeviceKey
    {
        set { deviceKey__ = value; }
        get { return deviceKey__; }
    }
    public string Version
    {
        set { version__ = value; }
        get { return version__; }
    }
}
}
