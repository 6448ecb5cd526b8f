using UnityEngine;

/// <summary>
/// A popup of the game: keeps the button that gets the focus in it.
/// </summary>
public class IngamePopup : MonoBehaviour
{
	public GameObject FocusButton { get; private set; }

	public void SetAutoFocusButton(GameObject button)
	{
		FocusButton = button;
	}
}
