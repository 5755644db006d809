using System;

[Serializable]
public  class kScreen : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The screen area the 3D view uses, in GUI coordinates (y from the top): the screen less the
	/// toolbar at the top and the menu button bar at the bottom.
	/// </summary>
	public static UnityEngine.Rect rect
	{
		get
		{
			float top = k.toolBar.GetRect().height;
			return new UnityEngine.Rect(0, top, UnityEngine.Screen.width, UnityEngine.Screen.height - top - k.menuButtonBar.height);
		}
	}

	/// <summary>
	/// Fixes the orientation at its current value, so turning the device no longer turns the view.
	/// </summary>
	public virtual System.Collections.IEnumerator LockScreenOrientation()
	{
		UnityEngine.Screen.orientation = UnityEngine.Screen.orientation;
		yield break;
	}
}
