/// <summary>
/// Friends come from the signed-in partner's network, so there are none without a partner.
/// </summary>
public static class Friends
{
	public static bool IsFriendsSupported()
	{
		return Auth.GetCurrentPartnerKind() != PartnerKind.None;
	}
}
