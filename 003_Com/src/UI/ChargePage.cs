using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
	/// <summary>
	/// The charge page's offers (StaticData.rechargeData): asked again from the server when an
	/// order has gone through, since what is offered changes with what was bought.
	/// </summary>
	public class ChargePage
	{
		public static void AskChargeList()
		{
			NetManager.instance.SendHttp((int)NetUrl.AskReChargeList, new CSAskReChargeList(), OnChargeList, false);
		}

		private static void OnChargeList(Packet packet, bool success)
		{
			if (success)
			{
				StaticData.InitRechargeData(((SCAskReChargeList)packet.Body).chargeList);
			}
		}
	}
}
