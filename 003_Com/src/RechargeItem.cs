using Com.Cyvenex.H1.Communication;

/// <summary>
/// One offer of the recharge list the server sends.
/// </summary>
public class RechargeItem
{
    public ReChargeList data;

    public RechargeItem(ReChargeList item)
    {
        data = item;
    }
}
