using System;

[Serializable]
public  class kControl : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shows or hides the app's texts; sender says what kind of control asks.
	/// </summary>
	public virtual void  SetTexts( bool visible, SenderType sender )
	{
		kGlobals.textsVisible = visible;
	}
}
