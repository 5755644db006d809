/*
 * Each show method stores a dialog's title, text, button labels and one answer word per button,
 * and OnGUI draws that dialog every frame until a button is pressed. The answer at the pressed
 * button's index goes to SetAnswer only after the dialog is cleared, so SetAnswer can open the
 * next one.
 */
using System;

/// <summary>
/// Draws the popups' dialogs: a title, a description and a button for each choice. A pressed
/// button closes the dialog and hands its answer to the PopUpController beside it.
/// </summary>
[Serializable]
public  class PopupInterface : UnityEngine.MonoBehaviour
{
 private  string title;
 private  string description;
 private  string[] buttons;
 private  string[] answers;

	public virtual void  RateUsPopup( string title, string description, string accept, string later, string cancel )
	{
		this.Open(title, description, new string[] {accept, later, cancel}, new string[] {"accept", "neutral", "cancel"});
	}

	public virtual void  ShowGalvoDexApp( string title, string description, string accept, string cancel )
	{
		this.Open(title, description, new string[] {accept, cancel}, new string[] {"accept", "cancel"});
	}

	public virtual void  ShowGalvoDexMedialibrary( string title, string description, string accept, string cancel )
	{
		this.Open(title, description, new string[] {accept, cancel}, new string[] {"accept", "cancel"});
	}

	private  void  Open( string title, string description, string[] buttons, string[] answers )
	{
		this.title = title;
		this.description = description;
		this.buttons = buttons;
		this.answers = answers;
	}

	public virtual void  OnGUI()
	{
		if(this.buttons == null)
			return;
		UnityEngine.Rect box = new UnityEngine.Rect(UnityEngine.Screen.width * 0.1f, UnityEngine.Screen.height * 0.25f, UnityEngine.Screen.width * 0.8f, UnityEngine.Screen.height * 0.5f);
		UnityEngine.GUI.Box(box, this.title);
		UnityEngine.GUI.Label(new UnityEngine.Rect(box.x + 10, box.y + 30, box.width - 20, box.height - 80), this.description);
		// The buttons share the box width less 10. At 800 by 480 the box is 640 wide at x 80, so
		// three buttons get 210 each and are drawn 200 wide at x 90, 300 and 510, at y 320.
		float width = (box.width - 10) / this.buttons.Length;
		for(int i = 0; i < this.buttons.Length; i++)
		{
			if(UnityEngine.GUI.Button(new UnityEngine.Rect(box.x + 10 + i * width, box.bottom - 40, width - 10, 30), this.buttons[i]))
			{
				string answer = this.answers[i];
				this.buttons = null;
				this.GetComponent<PopUpController>().SetAnswer(answer);
				return;
			}
		}
	}
}
