using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// The player's union: whether in one, which, and the worships of the day.
/// </summary>
public class UnionData
{
    public bool hasUnion;
    public UnionInfo unionInfo = new UnionInfo();
    /// <summary>
    /// Worships a day the VIP level allows.
    /// </summary>
    public int buyedWorShipTimes;
    /// <summary>
    /// VIP level from which worship with rubies opens.
    /// </summary>
    public int rubyWorShipNeedVIPLevel;

    public static void AskMyUnionInfo(HttpHandler handler)
    {
        NetManager.instance.SendHttp((int)NetUrl.AskUnionInfo, new CSAskUnionInfo(), handler, true);
    }

    public static void AskExitUnion(HttpHandler handler)
    {
        NetManager.instance.SendHttp((int)NetUrl.LeaveUnion, new CSLeaveUnion(), handler, true);
    }

    public void exitUnion()
    {
        hasUnion = false;
        unionInfo = new UnionInfo();
    }
}
