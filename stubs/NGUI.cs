// Stand-in for the NGUI plugin: finds components up the hierarchy and keeps a sprite name, draws nothing.
using UnityEngine;

public static class NGUITools
{
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null)
			return null;
		Transform t = go.transform;
		while (t != null)
		{
			T comp = t.gameObject.GetComponent<T>();
			if (comp != null)
				return comp;
			t = t.parent;
		}
		return null;
	}
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
