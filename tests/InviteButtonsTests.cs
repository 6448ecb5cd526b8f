/*
 * Checks InviteButtons against the partner kind in Auth. Each test sets Auth, builds a popup
 * through Program's helpers and syncs it, then asserts which buttons are active, how often a click
 * runs the action, and where focus and position go. xUnit makes a new instance for each test, so
 * invites starts at zero in each.
 */
using UnityEngine;
using Xunit;

// One class, as the tests set Auth and must not run at once.
public class InviteButtonsTests
{
	int invites;

	/// <summary>
	/// Auth is set before building and syncing so the sync sees the partner, and the action counts
	/// into invites.
	/// </summary>
	InviteButtons SyncedPopup(PartnerKind partnerKind)
	{
		Auth.SetCurrentPartnerKind(partnerKind);
		InviteButtons inviteButtons = Program.AddInviteButtons(new GameObject("Popup"));
		inviteButtons.SyncInviteButton(() => invites++);
		return inviteButtons;
	}

	static bool Shown(UIButton button)
	{
		return button.gameObject.activeSelf;
	}

	[Fact]
	public void PartnerButtonIsTheOnlyOneShownAndRunsTheActionOnce()
	{
		InviteButtons inviteButtons = SyncedPopup(PartnerKind.OkAndroid);
		// A second sync with the stored action followed by one click must give exactly one call,
		// so repeated syncs may not stack handlers.
		inviteButtons.SyncInviteButton(inviteButtons.InviteAction);
		Assert.Single(Program.Buttons(inviteButtons), Shown);
		Assert.True(Shown(inviteButtons.InviteButtonOk));
		EventDelegate.Execute(inviteButtons.InviteButtonOk.onClick);
		Assert.Equal(1, invites);
	}

	[Fact]
	public void NoPartnerShowsNoButton()
	{
		Assert.DoesNotContain(Program.Buttons(SyncedPopup(PartnerKind.None)), Shown);
	}

	[Fact]
	public void GeneratedScriptKeepsItsMainButtonAndAction()
	{
		Auth.SetCurrentPartnerKind(PartnerKind.Vk);
		InviteButtons inviteButtons = InviteButtons.Generate(new GameObject("Popup"), Program.AddButton("Invite"), () => invites++);
		inviteButtons.SyncInviteButton(inviteButtons.InviteAction);
		Assert.True(Shown(inviteButtons.InviteButton));
		EventDelegate.Execute(inviteButtons.InviteButton.onClick);
		Assert.Equal(1, invites);
		// This passes only if Generate and SyncInviteButton throw nothing when the button and
		// action are null.
		InviteButtons.Generate(new GameObject("Bare"), null, null).SyncInviteButton(null);
	}

	[Fact]
	public void ChosenButtonGetsTheFocusAndPosition()
	{
		InviteButtons inviteButtons = SyncedPopup(PartnerKind.Kakao);
		IngamePopup popup = inviteButtons.gameObject.AddComponent<IngamePopup>();
		GameObject kakao = inviteButtons.InviteButtonKakao.gameObject;
		inviteButtons.SetAutoFocus(popup);
		Assert.Same(kakao, popup.FocusButton);
		Assert.Same(kakao, AutoFocusButton.Focused);
		// Hiding the button first makes the next asserts prove that positioning also activates it.
		kakao.SetActive(false);
		inviteButtons.SetButtonPositionAndEnable(new Vector3(1, 2, 3));
		Assert.Equal(new Vector3(1, 2, 3), kakao.transform.localPosition);
		Assert.True(kakao.activeSelf);
	}

	[Fact]
	public void SpriteChooserRemovesItselfOnAwake()
	{
		// The stub's Destroy removes at once, so GetComponent right after AddComponent shows
		// whether Awake took the component off.
		GameObject go = new GameObject("Sprite");
		go.AddComponent<SpriteChooserDependingOnSkin>();
		Assert.Null(go.GetComponent<SpriteChooserDependingOnSkin>());
	}
}
