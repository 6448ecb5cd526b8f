using UnityEngine;


/// <summary>
/// Awake and Update also run in the editor, so removal happens there too.
/// </summary>
[ExecuteInEditMode]
public class SpriteChooserDependingOnSkin : MonoBehaviour 
{

	// Update is called once per frame
	void Update () 
	{
		NGUITools.Destroy(this);
		Debug.Log("Destroy this script forever!");
	}

	void Awake()
	{
		NGUITools.Destroy(this);
		Debug.Log("Destroy this script forever!");
	}
}
