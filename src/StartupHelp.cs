/*
 * Shows a startup help overlay of GUI textures once the toolbar appears, placed around the toolbar
 * and menu, and fades it after input or a timeout. Awake moves this object and its children to the
 * first layer the camera renders and registers them for broadcast messages. OnToolBarShow starts
 * the countdown. While the overlay shows, Update hides texts and windows once, repositions every
 * help texture each frame, and sets fadeOut on input or timeout to play the animation. When
 * destroy becomes true, Update restores the saved text state and removes the object.
 */
using System;

[Serializable]
public  class StartupHelp : UnityEngine.MonoBehaviour
{
 public  UnityEngine.GameObject centerHelp;
 public  UnityEngine.GameObject centerHelpVertical;
 public  UnityEngine.GameObject changeView;
 public  UnityEngine.GameObject quickMenu;
 public  UnityEngine.GameObject quit;
[NonSerialized]
 public  static  string version = "1.1.12";
 public  float maxTime = 2.5f;
 public  bool fadeOut;
 public  bool destroy;
 public  float timeAtShow;
 private  StartupHelpGuiTexturePositioner centerHelpScript ;
 private  StartupHelpGuiTexturePositioner centerHelpVerticalScript ;
 private  StartupHelpGuiTexturePositioner changeViewScript ;
 private  StartupHelpGuiTexturePositioner quickMenuScript ;
 private  StartupHelpGuiTexturePositioner quitScript ;
 private  bool toolBarShown;
 private  bool textsVisible;
 private  bool textStateSaved;

	public virtual void  Awake()
	{
		kCameraControl cam = k.service.GetOriginalCamera();
		if(cam)
		{
			int camMask = cam.camera.cullingMask;
			// Takes the lowest set bit of the culling mask; for example, mask 0b1100 gives layer
			// 2. With an empty mask the layer stays unchanged.
			for(int i = 0; i <= 31; i++)
			{
				if((camMask >> i) % 2 != 0)
				{
					this.gameObject.layer = i;
					break;
				}
			}
			UnityEngine.Component[] comps = this.gameObject.GetComponentsInChildren(typeof(UnityEngine.Transform));
				// Starts at 1, skipping the first transform found, which is this object's own and
				// already set.
				for(int i = 1; i < comps.Length; i++)
					comps[i].gameObject.layer = this.gameObject.layer;
			
		}
		
		if(UnityEngine.Application.isPlaying)
		{
			if(k.events)
				k.events.AddToReceivers(this.gameObject, MessageSendingMethod.Broadcast, false);
		}

			// All five help objects must be assigned and carry a positioner, because Update uses
			// them without checks.
			this.centerHelpScript = this.centerHelp.GetComponent<StartupHelpGuiTexturePositioner>() ;
			this.centerHelpVerticalScript = this.centerHelpVertical.GetComponent<StartupHelpGuiTexturePositioner>() ;
			this.changeViewScript = this.changeView.GetComponent<StartupHelpGuiTexturePositioner>() ;
			this.quickMenuScript = this.quickMenu.GetComponent<StartupHelpGuiTexturePositioner>() ;
			this.quitScript = this.quit.GetComponent<StartupHelpGuiTexturePositioner>() ;

	}
	
	public virtual void  Update()
	{

		if(this.fadeOut)
		{	
			this.fadeOut = false;
			if(this.animation)
				this.animation.Play();
		}
		
		if(this.destroy)
		{
			// Texts are turned back on only if they were visible when the toolbar first showed.
			if(textsVisible)
         		k.control.SetTexts(true, SenderType.Anything);			
			kGlobals.windowsVisible = true;
			this.destroy = false;
				UnityEngine.Object.Destroy(this.gameObject);
		}
		
		if(this.toolBarShown)
		{
			if(timeAtShow > 0)
				timeAtShow -= UnityEngine.Time.deltaTime;
				
			// A touch, any fire button, or the countdown reaching zero starts the fade; with
			// maxTime 2.5 and no input, the fade starts after about 2.5 seconds.
			if(UnityEngine.Input.touchCount > 0 || (UnityEngine.Input.GetButton("Fire1") || UnityEngine.Input.GetButton("Fire2") || UnityEngine.Input.GetButton("Fire3") || timeAtShow <= 0))
			{
				this.fadeOut = true;
			}
				
			// Records the earlier text visibility only once, so later frames do not save the
			// hidden state as the original.
			if(!this.textStateSaved)
			{
				this.textStateSaved = true;
				this.textsVisible = kGlobals.textsVisible;
				if(this.textsVisible)
         			k.control.SetTexts(false, SenderType.Anything);
				kGlobals.windowsVisible = false;
			}
			
			// Converts the screen rect's bottom into a normalized y with a 5 pixel margin; for
			// example, height 800 and bottom 700 give (800 - 700 + 5) / 800, about 0.131.
			float top = ( UnityEngine.Screen.height - kScreen.rect.bottom + 5 ) / UnityEngine.Screen.height;
			changeViewScript.positionN.y = top;
			changeViewScript.UpdateGuiTexture();
			
			quickMenuScript.positionN.x = k.menuButtonBar.GetRightTextureRect().x / UnityEngine.Screen.width;
			// Flips the top-based rect y into the bottom-based positionN.
			quickMenuScript.positionN.y = ( UnityEngine.Screen.height - k.menuButtonBar.GetRightTextureRect().y ) / UnityEngine.Screen.height;
			quickMenuScript.UpdateGuiTexture();
			this.changeView.guiTexture.enabled = true;
			this.quickMenu.guiTexture.enabled = true;
	
			quitScript.positionN.x = k.toolBar.GetRect().height / UnityEngine.Screen.width;
			quitScript.positionN.y = 1 - kScreen.rect.top / UnityEngine.Screen.height;
			quitScript.positionN.y -= quitScript.guiTexture.pixelInset.height / UnityEngine.Screen.height;
			
			this.quit.guiTexture.enabled = true;

			// Landscape screens use the wide help image; portrait screens use the vertical one.
			if(UnityEngine.Screen.width >= UnityEngine.Screen.height)
			{
				this.centerHelpScript.guiTexture.enabled = true;
				this.centerHelpVerticalScript.guiTexture.enabled = false;
			}
			else
			{
				this.centerHelpScript.guiTexture.enabled = false;
				this.centerHelpVerticalScript.guiTexture.enabled = true;	
			}
		

			// Space left between the quit and change-view textures, as a fraction of screen
			// height, minus a 0.05 margin; it caps the height of the centre help images.
			float y = kScreen.rect.height - quitScript.guiTexture.pixelInset.height - changeViewScript.guiTexture.pixelInset.height;
			y *= 1 / (float)UnityEngine.Screen.height;
			y -= 0.05f;
		
			// Centres each help image in the gap below quit by moving it down half of the leftover
			// height.
			centerHelpScript.positionN.y = quitScript.positionN.y - ( kScreen.rect.height - quitScript.guiTexture.pixelInset.height - changeViewScript.guiTexture.pixelInset.height - centerHelpScript.guiTexture.pixelInset.height ) / ( UnityEngine.Screen.height * 2 );
			centerHelpVerticalScript.positionN.y = quitScript.positionN.y - ( kScreen.rect.height - quitScript.guiTexture.pixelInset.height - changeViewScript.guiTexture.pixelInset.height - centerHelpVerticalScript.guiTexture.pixelInset.height ) / ( UnityEngine.Screen.height * 2 );

			centerHelpScript.maxLandscapeN.y = y;
			centerHelpVerticalScript.maxPortainN.y = y;
			
			centerHelpScript.UpdateGuiTexture();
			centerHelpVerticalScript.UpdateGuiTexture();

		}
	}
	
	public virtual void  OnToolBarShow()
	{
		// Restarts the countdown at maxTime each time the toolbar shows.
		this.timeAtShow = this.maxTime;
		this.toolBarShown = true;
	}
}
