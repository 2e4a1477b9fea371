// Stands in for the game's server: the charge offers. Billing stands in as unpaid and the data file
// holds no offers, so the list is empty.
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		SCAskReChargeList AskReChargeList(Request request, CSAskReChargeList ask)
		{
			PlayerOf(request);
			return new SCAskReChargeList();
		}
	}
}
