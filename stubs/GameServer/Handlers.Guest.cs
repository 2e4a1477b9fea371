// Stands in for the game's server: the guest accounts of a quick login, one for each device.
namespace GameServer
{
	public partial class Server
	{
		/// <summary>The device's guest account, made on its first quick login; none without a device key.</summary>
		Account GuestAccount(string deviceKey)
		{
			if (string.IsNullOrEmpty(deviceKey))
				return null;
			Account account;
			if (!Data.Accounts.TryGetValue("guest:" + deviceKey, out account))
				account = NewAccount("guest:" + deviceKey, "", deviceKey, 0);
			return account;
		}
	}
}
