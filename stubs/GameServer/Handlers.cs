// Stands in for the game's server: the one table of the op codes it answers, each with the request
// type the client sends with it (from the client's call sites) and the method that answers it. The
// methods live in Handlers.<area>.cs files, one method per op code; each returns the reply, whose
// type is the request's partner (key + 309 in CommunicationSerializer's table).
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		void RegisterHandlers()
		{
			// Login
			On<CSAskZoneList>(10002, AskZoneList);
			On<CSRegister>(10006, Register);
			On<CSLogin>(10008, Login);
			On<CSCheckSDK>(10012, CheckSDK);
			// The order check's code is the client's NetUrl.CheckOrder (10014 is the game state's).
			On<CSCheckOrder>(10016, CheckOrder);
			On<CSAskReChargeList>(10018, AskReChargeList);
			On<CSAddObject>(10060, AddObject);
			On<CSGameVersion>(10162, GameVersion);
			// Game
			On<CSBeginGame>(10010, BeginGame);
			On<CSAskSignInPlayerInfo>(10118, AskSignInPlayerInfo);
			// Town
			On<CSGameState>(10014, GameState);
			On<CSAskTaskList>(10116, AskTaskList);
			On<CSAskUnionInfo>(10120, AskUnionInfo);
			// Heroes
			On<CSAdvanceHero>(10020, AdvanceHero);
			On<CSEvolvementHero>(10022, EvolvementHero);
			On<CSAddExpToHero>(10024, AddExpToHero);
			// Pages
			On<CSChangePlayerName>(10054, ChangePlayerName);
			On<CSChanageHeadPoto>(10055, ChanageHeadPoto);
			On<CSMailReadState>(10072, MailReadState);
			On<CSGetMailAccessory>(10074, GetMailAccessory);
			On<CSAskBoxList>(10110, AskBoxList);
			On<CSGamble>(10112, Gamble);
			// No call site in the client sends the sign-in; 10114 is the free code between the box's
			// and the sign-in info's.
			On<CSSignIn>(10114, SignIn);
			On<CSUseActiveCode>(10156, UseActiveCode);
			On<CSAskLevGiftReward>(10198, AskLevGiftReward);
			On<CSGetLevReward>(10200, GetLevReward);
			// Battle
			On<CSBeginBattle>(10030, BeginBattle);
			On<CSJumpBattle>(10032, JumpBattle);
			On<CSResetCopyTimes>(10086, ResetCopyTimes);
			On<CSArenaAttack>(10090, ArenaAttack);
			On<CSChangeUserGuide>(10050, ChangeUserGuide);
			On<CSAskExpeditionInfo>(10170, AskExpeditionInfo);
			// Mines (the codes are the client's NetUrl's: no call site names a number)
			On<CSAskPlayerMineralList>(10092, AskPlayerMineralList);
			On<CSBeginAttackMineral>(10094, BeginAttackMineral);
			On<CSEndAttackMineral>(10096, EndAttackMineral);
		}
	}
}
