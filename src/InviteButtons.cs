/*
 * Manages a row of social invite buttons that all run the same invite callback. SyncInviteButton
 * first hides every partner button, shows the generic one, and wires all of them to the callback.
 * If friends are supported, it then shows the button for the current login partner and hides the
 * generic one. The button left visible is stored in autoFocusButton, which SetAutoFocus and
 * SetButtonPositionAndEnable use, so SyncInviteButton must run before either of them.
 */
using UnityEngine;

public class InviteButtons : MonoBehaviour
{	
	public UIButton InviteButton;
	public UIButton InviteButtonFb;
	public UIButton InviteButtonOk;
	public UIButton InviteButtonGoogle;
	public UIButton InviteButtonVK;
	public UIButton InviteButtonKakao;
	
	internal EventDelegate.Callback InviteAction;
	/// <summary>
	/// Set only in EnableInviteButton, so it stays null when friends are unsupported or before any
	/// sync has run.
	/// </summary>
	GameObject autoFocusButton;
	
	internal void SyncInviteButton(EventDelegate.Callback inviteFunction)
	{
		InviteAction = inviteFunction;
		// Every partner button is hidden and wired here, so at most one of them is visible once
		// the switch below has run.
		if (InviteButtonFb != null)
		{
			NGUITools.SetActive(InviteButtonFb.gameObject, false);
			EventDelegate.Set(InviteButtonFb.onClick, inviteFunction);
		}
		
		if (InviteButtonOk != null)
		{
			NGUITools.SetActive(InviteButtonOk.gameObject, false);
			EventDelegate.Set(InviteButtonOk.onClick, inviteFunction);
		}
		
		if (InviteButtonGoogle != null)
		{
			NGUITools.SetActive(InviteButtonGoogle.gameObject, false);
			EventDelegate.Set(InviteButtonGoogle.onClick, inviteFunction);
		}
		
		if (InviteButtonVK != null)
		{
			NGUITools.SetActive(InviteButtonVK.gameObject, false);
			EventDelegate.Set(InviteButtonVK.onClick, inviteFunction);
		}
		
		if (InviteButtonKakao != null)
		{
			NGUITools.SetActive(InviteButtonKakao.gameObject, false);
			EventDelegate.Set(InviteButtonKakao.onClick, inviteFunction);
		}
		
		if (InviteButton != null)
		{
			NGUITools.SetActive(InviteButton.gameObject, true);
			EventDelegate.Set(InviteButton.onClick, inviteFunction);
		}
		
		if (Friends.IsFriendsSupported())
		{
			switch (Auth.GetCurrentPartnerKind())
			{
				case PartnerKind.Vk:
					EnableInviteButton(InviteButtonVK);
					break;
	
				case PartnerKind.Ok:
				case PartnerKind.OkAndroid:
					EnableInviteButton(InviteButtonOk);
					break;
	
				case PartnerKind.GooglePlus:
					EnableInviteButton(InviteButtonGoogle);
					break;
	
				case PartnerKind.Kakao:
				case PartnerKind.KakaoUnauthorized:
					EnableInviteButton(InviteButtonKakao);
					break;
			
				case PartnerKind.Facebook:
					EnableInviteButton(InviteButtonFb);
					break;
			
				// An unrecognised partner kind falls back to the Facebook button.
				default:
					EnableInviteButton(InviteButtonFb);
					break;
			}
		}
		else
			DisableMainInviteButton();
	}

	void EnableInviteButton(UIButton newInviteButton)
	{
		if (newInviteButton != null)
		{
			autoFocusButton = newInviteButton.gameObject;
			NGUITools.SetActive(autoFocusButton, true);
			DisableMainInviteButton();
		}
		else
			autoFocusButton = InviteButton != null ? InviteButton.gameObject : null;
	}
		
	void DisableMainInviteButton()
	{
		if (InviteButton != null)
			NGUITools.SetActive(InviteButton.gameObject, false);
	}
	
	/// <summary>
	/// Sets only the generic button and the callback, so nothing is wired or shown until
	/// SyncInviteButton is called.
	/// </summary>
	public static InviteButtons Generate(GameObject go, UIButton inviteButton, EventDelegate.Callback inviteAction)
	{
		Debug.LogError("No invite button present:" + go.name, go);

		InviteButtons script = go.AddComponent<InviteButtons>();
		script.InviteButton = inviteButton;
		script.InviteAction = inviteAction;
		
		return script;
	}
	
	public void SetAutoFocus(IngamePopup ingamePopup)
	{
		ingamePopup.SetAutoFocusButton(autoFocusButton);
		AutoFocusButton.Set(autoFocusButton);
	}

	public void SetButtonPositionAndEnable (Vector3 position)
	{
		// Dereferences autoFocusButton without a null check, so it needs a prior sync that chose a
		// button.
		autoFocusButton.transform.localPosition = position;
		NGUITools.SetActive(autoFocusButton, true);
	}
}
