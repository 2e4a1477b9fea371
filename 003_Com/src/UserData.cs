using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using UI;

/// <summary>
/// The player's own state: base info and economy from the server (SetData), the purchase states
/// from the extended props, and the settings from the game configs.
/// </summary>
public class UserData
{
    public long playerId;
    public string name;
    public int level;
    public int exp;
    public int vipLevel;
    public int gold;
    public int ruby;
    public int vit;//体力
    public int skillPoint;
    public int headPhotoId;
    public string spriteName;

    public int buyGoldType;//金币购买状态
    public int buyYinxingyeType;//银杏叶购买状态
    public int buyPvpType;//竞技场购买次数
    public int kanJiangLiCount;//验卡奖励, -1 when not got
    public double oneClickState;//一键属性
    public UIUserGuide userguide;

    /// <summary>
    /// Server time (milliseconds) of the last power refresh.
    /// </summary>
    public long lastPowerTime;
    public int buySkillNum;
    public List<int> buySkillCost = new List<int>();
    public int buySkillPointPerNum;

    /// <summary>The heroes the player has.</summary>
    public int heroCount
    {
        get
        {
            int count = 0;
            foreach (UIHero hero in StaticData.heroList_Handle)
                if (hero.isGain)
                    count++;
            return count;
        }
    }

    public void SetData(InstPlayer player)
    {
        playerId = player.PId;
        name = player.NickName;
        level = player.PLId;
        exp = player.PCurrentExp;
        vit = player.CurrentPower;
        skillPoint = player.SkillPointNum;
        vipLevel = player.VLId;
        headPhotoId = player.HPId;
        // HPId 0: no head photo chosen yet.
        if (player.HPId != 0)
            spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(player.HPId);
    }

    public void SetData(InstPlayerEconomy economy)
    {
        gold = economy.Gold;
        ruby = economy.Ruby;
    }

    public void SetLastPowerTime(int time)
    {
        lastPowerTime = time;
    }

    public void SetBuySkillNum(int num)
    {
        buySkillNum = num;
    }

    /// <summary>
    /// The config holds the price of each purchase separated by '|', e.g. "10|20|40".
    /// </summary>
    public void SetBuySkillCost(string costs)
    {
        buySkillCost = new List<int>();
        foreach (string cost in costs.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
            buySkillCost.Add(int.Parse(cost));
    }

    public void SetBuySkillPointPerNum(string num)
    {
        buySkillPointPerNum = int.Parse(num);
    }

    public void AddMoney(int num)
    {
        gold += num;
    }

    /// <summary>
    /// A cost larger than the rubies held leaves them as they are and returns false.
    /// </summary>
    public bool AddRuby(int num)
    {
        if (ruby + num < 0)
            return false;
        ruby += num;
        return true;
    }

    /// <summary>
    /// Each level's LevUpExp (Dict_Player_Level) of the exp raises the level by one, up to the
    /// table's last level; exp keeps what is left over.
    /// </summary>
    public void AddExp(int num)
    {
        exp += num;
        while (level < DictPlayerLevelBlo.GetPlayerMaxLevel() && exp >= DictPlayerLevelBlo.GetPlayerLevelData(level).LevUpExp)
        {
            exp -= DictPlayerLevelBlo.GetPlayerLevelData(level).LevUpExp;
            level++;
        }
    }

    public void AddPower(int num)
    {
        vit += num;
    }

    /// <summary>
    /// The exp of the level just fought goes to the player.
    /// </summary>
    public static void OnBattleOverHandler(object message)
    {
        if (StaticData.userData != null)
            StaticData.userData.AddExp(StaticData.battleLevelData.exp);
    }

    /// <summary>
    /// The worships a day follow the VIP level.
    /// </summary>
    public static void OnVIPLevelChange(object message)
    {
        if (StaticData.unionData != null)
            StaticData.unionData.buyedWorShipTimes = DictVIPDataBlo.GetWorShipMaxTimes(StaticData.userData.vipLevel);
    }
}
