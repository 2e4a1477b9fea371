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
    /// <summary>
    /// When the player last got worship (the union answer's time).
    /// </summary>
    public System.DateTime WorshipGetTime;
    /// <summary>
    /// The money the worships of the day brought.
    /// </summary>
    public int totalWorship;
    /// <summary>
    /// The player has worshipped today.
    /// </summary>
    public bool isWorship;

    public static void AskMyUnionInfo(HttpHandler handler)
    {
        NetManager.instance.SendHttp((int)NetUrl.AskUnionInfo, new CSAskUnionInfo(), handler, true);
    }

    public static void AskExitUnion(HttpHandler handler)
    {
        NetManager.instance.SendHttp((int)NetUrl.LeaveUnion, new CSLeaveUnion(), handler, true);
    }

    /// <summary>
    /// The union answer for a player in a union.
    /// </summary>
    public void SetUnionData(UnionShow show)
    {
        hasUnion = true;
    }

    /// <summary>
    /// The union answer for a player in none.
    /// </summary>
    public void SetUnionData(NoUnionShow show)
    {
        exitUnion();
    }

    public void exitUnion()
    {
        hasUnion = false;
        unionInfo = new UnionInfo();
    }
}
