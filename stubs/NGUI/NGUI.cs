// A small working replacement for the NGUI kit, with only the members that are called.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class EventDelegate
{
	public delegate void Callback();

	Callback callback;

	public static void Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		list.Add(new EventDelegate { callback = callback });
	}

	// What a click does.
	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate handler in list)
			handler.callback();
	}
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}

	public static void Destroy(Object obj)
	{
		Object.Destroy(obj);
	}
}
