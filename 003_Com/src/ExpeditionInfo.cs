using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;

/// <summary>
/// The player's expedition.
/// </summary>
public class ExpeditionInfo
{
    /// <summary>
    /// Asks the server for the player's expedition; with its answer the expedition page opens.
    /// </summary>
    public static void AskExpeditionInfo()
    {
        NetManager.instance.SendHttp((int)NetUrl.AskExpeditionInfo, new Com.Cyvenex.H1.Communication.CSAskExpeditionInfo(), AskExpeditionInfoCallBack, true);
    }

    static void AskExpeditionInfoCallBack(Packet packet, bool success)
    {
        if (!success)
            return;
        StaticData.expeditionInfo = new ExpeditionInfo();
        UI.PageManager.GetInstance().OpenPage("YuanZheng", string.Empty);
    }
}

/// <summary>
/// A hero taken on the expedition, with the speeds (percent of its own) it fights at.
/// </summary>
public class ExpeditionHeroInfo
{
    public UI.UIHero hero;
    public int attackSpeed = 100;
    public int moveSpeed = 100;
}
