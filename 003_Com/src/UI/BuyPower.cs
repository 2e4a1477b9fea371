namespace UI
{
    /// <summary>
    /// The page that sells power for rubies ("BuyPower"): StaticData.buyPowerDic holds the price of
    /// each purchase of the day, and the user's buyYinxingyeType how many were made today.
    /// </summary>
    public class BuyPower : Page
    {
        /// <summary>
        /// Whether one more purchase is left today.
        /// </summary>
        public static bool CouldBuyPower()
        {
            return StaticData.buyPowerDic != null && StaticData.userData.buyYinxingyeType < StaticData.buyPowerDic.Count;
        }
    }
}
