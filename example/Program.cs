/*
 * Runs the invite popup once from the console. An optional first argument sets the partner in
 * Auth, and that must happen before any sync, since Friends and the tests read it. A popup then
 * gets six invite buttons, is synced with a logging action, and each button is logged and, if
 * active, clicked. Only with a partner set does it add an IngamePopup, set focus and position, and
 * log the focused button. It then syncs a script built by InviteButtons.Generate and logs whether
 * a sprite chooser stays on its object.
 */
using UnityEngine;

/// <summary>
/// The start: plays the engine's part, which creates the scripts, and a popup's, which calls them.
/// </summary>
public static class Program
{
	/// <summary>
	/// Enum.Parse ignores case and also takes numbers, so "3" gives Ok; an unknown name throws
	/// ArgumentException.
	/// </summary>
	static void Main(string[] args)
	{
		// The partner a finished sign-in hands to Auth; without an argument, none.
		if (args.Length > 0)
			Auth.SetCurrentPartnerKind(System.Enum.Parse<PartnerKind>(args[0], true));

		GameObject popup = new GameObject("Popup");
		InviteButtons inviteButtons = AddInviteButtons(popup);
		inviteButtons.SyncInviteButton(() => Debug.Log("Invited"));
		ShowAndClick(Buttons(inviteButtons));
		if (Friends.IsFriendsSupported())
		{
			inviteButtons.SetAutoFocus(popup.AddComponent<IngamePopup>());
			inviteButtons.SetButtonPositionAndEnable(new Vector3(0, -120, 0));
			Debug.Log("Focused: " + AutoFocusButton.Focused.name + " at " + AutoFocusButton.Focused.transform.localPosition);
		}

		InviteButtons generated = InviteButtons.Generate(new GameObject("Other"), AddButton("OwnButton"), () => Debug.Log("Invited from Other"));
		generated.SyncInviteButton(generated.InviteAction);
		ShowAndClick(generated.InviteButton);

		GameObject sprite = new GameObject("Sprite");
		sprite.AddComponent<SpriteChooserDependingOnSkin>();
		Debug.Log("Sprite chooser kept: " + (sprite.GetComponent<SpriteChooserDependingOnSkin>() != null));
	}

	internal static InviteButtons AddInviteButtons(GameObject popup)
	{
		InviteButtons inviteButtons = popup.AddComponent<InviteButtons>();
		inviteButtons.InviteButton = AddButton("Main");
		inviteButtons.InviteButtonFb = AddButton("Fb");
		inviteButtons.InviteButtonOk = AddButton("Ok");
		inviteButtons.InviteButtonGoogle = AddButton("Google");
		inviteButtons.InviteButtonVK = AddButton("VK");
		inviteButtons.InviteButtonKakao = AddButton("Kakao");
		return inviteButtons;
	}

	internal static UIButton AddButton(string name)
	{
		return new GameObject(name).AddComponent<UIButton>();
	}

	/// <summary>
	/// The order is fixed as Main, Fb, Ok, Google, VK, Kakao, and the tests count the shown buttons
	/// over this array.
	/// </summary>
	internal static UIButton[] Buttons(InviteButtons inviteButtons)
	{
		return new[] { inviteButtons.InviteButton, inviteButtons.InviteButtonFb, inviteButtons.InviteButtonOk, inviteButtons.InviteButtonGoogle, inviteButtons.InviteButtonVK, inviteButtons.InviteButtonKakao };
	}

	static void ShowAndClick(params UIButton[] buttons)
	{
		foreach (UIButton button in buttons)
		{
			Debug.Log(button.gameObject.name + (button.gameObject.activeSelf ? " shown, clicked" : " hidden"));
			if (button.gameObject.activeSelf)
				EventDelegate.Execute(button.onClick);
		}
	}
}
