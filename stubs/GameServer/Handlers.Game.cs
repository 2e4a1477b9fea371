// Stands in for the game's server: begin game, from the player it holds for the account and zone
// (made from the data file's new player on the first begin).
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		SCBeginGame BeginGame(Request request, CSBeginGame ask)
		{
			Account account = Data.AccountById(ask.accountId);
			if (account == null || account.key != ask.accountKey)
				throw new Refusal("not logged in");
			if (Data.zones.Find(z => z.id == ask.zoneId) == null)
				throw new Refusal("no zone " + ask.zoneId);
			Player player = Data.Players.Find(p => p.accountId == account.id && p.zoneId == ask.zoneId);
			if (player == null)
				player = Data.NewPlayer(account, ask.zoneId);
			SCBeginGame reply = new SCBeginGame();
			return reply;
		}
	}
}
