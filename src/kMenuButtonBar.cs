using System;

/// <summary>
/// The button bar along the bottom of the screen; its right button opens the quick menu.
/// </summary>
[Serializable]
public  class kMenuButtonBar : UnityEngine.MonoBehaviour
{
 public  float height = 64;

	/// <summary>
	/// The right button: a square in the bottom right corner, in GUI coordinates (y from the top).
	/// </summary>
	public virtual UnityEngine.Rect GetRightTextureRect()
	{
		return new UnityEngine.Rect(UnityEngine.Screen.width - this.height, UnityEngine.Screen.height - this.height, this.height, this.height);
	}
}
