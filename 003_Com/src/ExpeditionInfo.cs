using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// The player's expedition: its stages by number, as the server gives them (CSAskExpeditionInfo).
/// </summary>
public class ExpeditionInfo
{
    public Dictionary<int, ExpeditionCopyInfo> dictExpeditionCopyInfo = new Dictionary<int, ExpeditionCopyInfo>();

    public ExpeditionInfo(SCAskExpeditionInfo data)
    {
        foreach (ExpeditionPlayerCopy copy in data.copys)
        {
            dictExpeditionCopyInfo[copy.copyNum] = new ExpeditionCopyInfo(copy);
        }
    }

    /// <summary>
    /// Asks the server for the expedition's stages; StaticData.expeditionInfo holds them once
    /// answered, and the expedition page opens.
    /// </summary>
    public static void AskExpeditionInfo()
    {
        NetManager.instance.SendHttp((int)NetUrl.AskExpeditionInfo, new CSAskExpeditionInfo(), AskExpeditionInfoDone, true);
    }

    private static void AskExpeditionInfoDone(Packet packet, bool success)
    {
        if (success)
        {
            StaticData.expeditionInfo = new ExpeditionInfo((SCAskExpeditionInfo)packet.Body);
            UI.PageManager.GetInstance().OpenPage("YuanZheng", string.Empty);
        }
    }
}

/// <summary>
/// One stage of the expedition: the player who holds it, with his heroes and the life they have
/// left; a locked stage can't be fought yet.
/// </summary>
public class ExpeditionCopyInfo
{
    public int headPhotoId;
    public string playerName;
    public string strength;
    public bool isLock;
    public string winCount;
    public Dictionary<int, UI.ExpeditionEnemyHeroInfo> dictExpeditionEnemyHeroInfo = new Dictionary<int, UI.ExpeditionEnemyHeroInfo>();

    public ExpeditionCopyInfo(ExpeditionPlayerCopy copy)
    {
        headPhotoId = copy.headPhotoId;
        playerName = copy.playerName;
        strength = copy.strength.ToString();
        isLock = copy.isLock;
        winCount = copy.winCount.ToString();
        foreach (HeroInfo hero in copy.heroInfos)
        {
            UI.ExpeditionEnemyHeroInfo enemy = new UI.ExpeditionEnemyHeroInfo(Com.Cyvenex.H1.Blo.DictHeroDataBlo.GetDictHeroByHeroId(hero.instPlayerHeros.HeroId));
            enemy.currLife = (int)(hero.spareHP * 100);
            enemy.currPower = (int)(hero.sparePower * 100);
            dictExpeditionEnemyHeroInfo[hero.instPlayerHeros.HeroId] = enemy;
        }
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
