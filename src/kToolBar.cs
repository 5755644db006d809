using System;

/// <summary>
/// The toolbar along the top of the screen.
/// </summary>
[Serializable]
public  class kToolBar : UnityEngine.MonoBehaviour
{
 public  float height = 48;

	public virtual void  Start()
	{
		// The toolbar shows at start; the startup help waits for this.
		k.events.SendToReceivers("OnToolBarShow");
	}

	public virtual UnityEngine.Rect GetRect()
	{
		return new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, this.height);
	}
}
