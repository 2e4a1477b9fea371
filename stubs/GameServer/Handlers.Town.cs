// Stands in for the game's server: what the town asks as it opens, the game state behind its red
// points, the tasks, the union and the expedition, from the player's state.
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

		/// <summary>The tasks: none are kept here, as begin game sends none.</summary>
		SCAskTaskList AskTaskList(Request request, CSAskTaskList ask)
		{
			PlayerOf(request);
			return new SCAskTaskList();
		}

		/// <summary>The union: players here join none, so the answer is the no-union one, with no
		/// worship got ("money|worshipped" 0|0).</summary>
		SCAskUnionInfo AskUnionInfo(Request request, CSAskUnionInfo ask)
		{
			Player player = PlayerOf(request);
			SCAskUnionInfo reply = new SCAskUnionInfo();
			reply.myUnionPlayer = new InstUnionPlayer { PId = player.pid };
			reply.isHaveUion = 0;
			reply.noUnionShow = new NoUnionShow();
			reply.worshipStr = "0|0";
			return reply;
		}

		/// <summary>The expedition: the player's, with nothing of it kept here.</summary>
		SCAskExpeditionInfo AskExpeditionInfo(Request request, CSAskExpeditionInfo ask)
		{
			PlayerOf(request);
			return new SCAskExpeditionInfo();
		}
	}
}
