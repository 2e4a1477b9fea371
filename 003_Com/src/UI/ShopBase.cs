namespace UI
{
    /// <summary>
    /// The base of the shop pages (Shop_Normal, Shop_Goblin, Shop_BlackMarket): the option string
    /// that names the shop a page opens on.
    /// </summary>
    public class ShopBase : Page
    {
        /// <summary>
        /// e.g. GetOption(15) gives "shop=15".
        /// </summary>
        public static string GetOption(int _shopId)
        {
            return "shop=" + _shopId;
        }
    }
}
