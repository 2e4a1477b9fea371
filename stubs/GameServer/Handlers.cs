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
			// No call site in the client names the order check's code yet.
			On<CSCheckOrder>(10014, CheckOrder);
			On<CSAddObject>(10060, AddObject);
			On<CSGameVersion>(10162, GameVersion);
			// Game
			// No call site in the client names begin game's code yet.
			On<CSBeginGame>(10010, BeginGame);
			// Battle
			On<CSBeginBattle>(10030, BeginBattle);
			On<CSJumpBattle>(10032, JumpBattle);
			On<CSResetCopyTimes>(10086, ResetCopyTimes);
			On<CSArenaAttack>(10090, ArenaAttack);
			On<CSChangeUserGuide>(10050, ChangeUserGuide);
		}
	}
}
