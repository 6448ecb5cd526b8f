using UnityEngine;

/// <summary>
/// The button that has the keyboard or gamepad focus.
/// </summary>
public static class AutoFocusButton
{
	public static GameObject Focused { get; private set; }

	public static void Set(GameObject button)
	{
		Focused = button;
	}
}
