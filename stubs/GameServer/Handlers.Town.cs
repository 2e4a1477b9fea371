// Stands in for the game's server: what the town asks as it opens, the game state behind its red
// points, from the player's state.
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>Red points: unread mail; no arena news, free gamble, tasks or level gifts are kept here.</summary>
		SCGameState GameState(Request request, CSGameState ask)
		{
			Player player = PlayerOf(request);
			SCGameState reply = new SCGameState();
			reply.isShowMail = player.mails.Exists(m => !m.read) ? 1 : 0;
			return reply;
		}
	}
}
