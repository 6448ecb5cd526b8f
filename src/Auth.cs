/// <summary>
/// The partner the player signed in with: None until a finished sign-in calls SetCurrentPartnerKind.
/// </summary>
public static class Auth
{
	static PartnerKind currentPartnerKind;

	public static PartnerKind GetCurrentPartnerKind()
	{
		return currentPartnerKind;
	}

	public static void SetCurrentPartnerKind(PartnerKind partnerKind)
	{
		currentPartnerKind = partnerKind;
	}
}
