using System.Collections.Generic;
using Com.Cyvenex.H1.DictEnum;
using DictModule = Com.Cyvenex.H1.DbModel.DictModule;

/// <summary>
/// What the town reads of the game state: the modules in the order its buttons index them, the
/// player's info, the shops' flags and the channel's token.
/// </summary>
public static partial class StaticData
{
    /// <summary>
    /// The modules in the order the town's buttons index allSystemModule (each button checks the
    /// module at its index).
    /// </summary>
    static readonly DictModuleEnum[] systemModuleOrder = {
        DictModuleEnum.ARENA, DictModuleEnum.LOTTERY, DictModuleEnum.COPY, DictModuleEnum.MAIL,
        DictModuleEnum.TIME_COPY, DictModuleEnum.SHOP_LEVEL1, DictModuleEnum.HERO_COPY, DictModuleEnum.ENCHANT,
        DictModuleEnum.LONG_COPY, DictModuleEnum.GROUP, DictModuleEnum.MINE, DictModuleEnum.SHOP_LEVEL2,
        DictModuleEnum.SHOP_LEVEL3, DictModuleEnum.SIGN, DictModuleEnum.RECHARGE,
    };

    /// <summary>
    /// The Dict_Module rows loaded by InitModuleLimited, in the town's order (null where a module
    /// has no row).
    /// </summary>
    public static List<DictModule> allSystemModule
    {
        get
        {
            List<DictModule> modules = new List<DictModule>();
            foreach (DictModuleEnum id in systemModuleOrder)
                modules.Add(useModuleList.ContainsKey((int)id) ? useModuleList[(int)id] : null);
            return modules;
        }
    }

    public static PlayerInfo _playerInfo = new PlayerInfo();

    /// <summary>
    /// The token of the PP jailbreak channel's sign-in; null outside that channel.
    /// </summary>
    public static string JailPieceToken = null;

    /// <summary>
    /// The limited-time lottery is on (the lottery's own red point then stays hidden).
    /// </summary>
    public static bool IsXianShiOpen = false;

    /// <summary>
    /// A shop whose opening timer (its next refresh time, from begin game's specialShopStr) has
    /// not run out.
    /// </summary>
    public static bool ShopTimerRunning(int shopId)
    {
        return shops.ContainsKey(shopId) && shops[shopId].下次刷新时间 != null && ServerTimerTool.mgTimeNow < shops[shopId].下次刷新时间;
    }

    /// <summary>
    /// A shop whose stock may be refreshed (its refresh state from the extended props).
    /// </summary>
    static bool ShopFresh(DictShopTypeEnum type)
    {
        return shops.ContainsKey((int)type) && shops[(int)type].IsFresh != 0;
    }

    public static bool IsOpenNrShop { get { return ShopFresh(DictShopTypeEnum.MYSTERY); } }
    public static bool OpenBlackMarket { get { return ShopFresh(DictShopTypeEnum.BLACK_MARKET); } }
    public static bool OpenQiZhenGe { get { return ShopTimerRunning(15); } }
    public static bool OpenMysterious { get { return ShopTimerRunning(14); } }
}

/// <summary>
/// The player as the town's head shows it.
/// </summary>
public class PlayerInfo
{
    /// <summary>
    /// The fight value of the heroes the player has, as the name of the sprite that shows it.
    /// </summary>
    public string Force
    {
        get
        {
            int force = 0;
            if (StaticData.heroList_Handle != null)
                foreach (UI.UIHero hero in StaticData.heroList_Handle)
                    if (hero.isGain)
                        force += hero.fightPower;
            return force.ToString();
        }
    }

    /// <summary>
    /// The mails in the mailbox.
    /// </summary>
    public int Mail
    {
        get { return StaticData.mailbox == null ? 0 : StaticData.mailbox.Count; }
    }

    public PlayerAddition PlayerAddition = new PlayerAddition();
}

/// <summary>
/// What the player's channel adds: its card type.
/// </summary>
public class PlayerAddition
{
    public AdditionInfo AdditionInfo = new AdditionInfo();
}

public class AdditionInfo
{
    /// <summary>
    /// An AdvanceCardType.
    /// </summary>
    public int AdditionValueType;
}

/// <summary>
/// The channels' card types (AdditionInfo.AdditionValueType); None for the plain game.
/// </summary>
public enum AdvanceCardType
{
    None = 0,
    PP = 1,
}

/// <summary>
/// SDK platform ids (SDKTools.platformId) the town compares with: 0 no SDK; 1, 2 and 42 are the
/// login's; Singapore the one after them.
/// </summary>
public enum SDKType
{
    None = 0,
    Singapore = 43,
}
