/// <summary>
/// Being first, None is the default: signed in with no partner.
/// </summary>
public enum PartnerKind
{
	None,
	Facebook,
	Vk,
	Ok,
	OkAndroid,
	GooglePlus,
	Kakao,
	KakaoUnauthorized,
}
