/// <summary>
/// Bundles a player's nickname, VIP level and avatar icon, set once by the constructor.
/// </summary>
public class SimplePlayerInfoData
{
	public string 昵称;
	public int vip;
	public string 头像;

	public SimplePlayerInfoData(string nickname, int vipLevel, string icon)
	{
		昵称 = nickname;
		vip = vipLevel;
		头像 = icon;


	}
}
