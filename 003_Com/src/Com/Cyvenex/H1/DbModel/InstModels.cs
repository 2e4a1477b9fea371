/*
 * Gives each wire message class of Com.Cyvenex.H1.Communication a same-named class in this
 * namespace that derives from it and adds nothing. A local instance is therefore also a wire
 * instance and can be passed anywhere the wire type is taken. An object built as the wire type is
 * not a local one, though, so casting it to the local class throws InvalidCastException, and a new
 * local object must be filled instead. InstPlayerExtendsProp, InstPlayerMailAccessory,
 * InstPlayerUserGuide and LogPlayerRecharge are not in this list; they are written out as their
 * own classes and inherit nothing from the wire types.
 */
namespace Com.Cyvenex.H1.DbModel
{
/// <summary>
/// Local records whose members are exactly those of the wire message of the same name.
/// </summary>
public class InstPlayer : Com.Cyvenex.H1.Communication.InstPlayer { }
public class InstPlayerEconomy : Com.Cyvenex.H1.Communication.InstPlayerEconomy { }
public class InstPlayerHero : Com.Cyvenex.H1.Communication.InstPlayerHero { }
public class InstHeroSkill : Com.Cyvenex.H1.Communication.InstHeroSkill { }
public class InstHeroEquip : Com.Cyvenex.H1.Communication.InstHeroEquip { }
public class InstPlayerCopy : Com.Cyvenex.H1.Communication.InstPlayerCopy { }
public class InstPlayerGoods : Com.Cyvenex.H1.Communication.InstPlayerGoods { }
public class InstPlayerMailbox : Com.Cyvenex.H1.Communication.InstPlayerMailbox { }
public class InstGameConfig : Com.Cyvenex.H1.Communication.InstGameConfig { }
public class InstPlayerMailState : Com.Cyvenex.H1.Communication.InstPlayerMailState { }
public class InstPlayerMineral : Com.Cyvenex.H1.Communication.InstPlayerMineral { }
public class InstPlayerOtherInfo : Com.Cyvenex.H1.Communication.InstPlayerOtherInfo { }
public class InstPlayerShop : Com.Cyvenex.H1.Communication.InstPlayerShop { }
public class InstPlayerTask : Com.Cyvenex.H1.Communication.InstPlayerTask { }
public class InstPlayerVIP : Com.Cyvenex.H1.Communication.InstPlayerVIP { }
public class InstShopItem : Com.Cyvenex.H1.Communication.InstShopItem { }
public class InstUnion : Com.Cyvenex.H1.Communication.InstUnion { }
public class InstUnionApply : Com.Cyvenex.H1.Communication.InstUnionApply { }
public class InstUnionPlayer : Com.Cyvenex.H1.Communication.InstUnionPlayer { }
public class InstUnionWorshipGet : Com.Cyvenex.H1.Communication.InstUnionWorshipGet { }
public class InstUnionWorshipGive : Com.Cyvenex.H1.Communication.InstUnionWorshipGive { }
public class LogHero : Com.Cyvenex.H1.Communication.LogHero { }
public class LogHeroProp : Com.Cyvenex.H1.Communication.LogHeroProp { }
public class LogPlayer : Com.Cyvenex.H1.Communication.LogPlayer { }
public class LogPlayerLogin : Com.Cyvenex.H1.Communication.LogPlayerLogin { }
public class LogPlayerThing : Com.Cyvenex.H1.Communication.LogPlayerThing { }
}
