/*
 * Sizes and places this object's GUITexture from fractions of the screen. It fits the texture
 * inside a maximum box chosen by screen orientation, keeping the aspect ratio, then shifts it so
 * pivotN sits at positionN. UpdateGuiTexture runs in Awake, in every Update while updateRealTime
 * is set, and whenever other code calls it after changing the fields. OnGUI can draw the bounding
 * box as a visual check.
 */
using System;

[Serializable]
public  class StartupHelpGuiTexturePositioner : UnityEngine.MonoBehaviour
{
 public  UnityEngine.Vector2 pivotN = new UnityEngine.Vector2(0.5f,0.5f);
 public  UnityEngine.Vector2 positionN = new UnityEngine.Vector2(0.5f,0.5f);
 /// <summary>
 /// Maximum size as fractions of screen width and height, used when width is at least height;
 /// maxPortainN applies otherwise.
 /// </summary>
 public  UnityEngine.Vector2 maxLandscapeN = new UnityEngine.Vector2(1,1);
 public  UnityEngine.Vector2 maxPortainN = new UnityEngine.Vector2(1,1);
 public  bool updateRealTime;
 public  bool testBoxShow;
[NonSerialized]
 public  static  string version = "1.1.5";

	public  virtual void  Awake()
	{
		this.UpdateGuiTexture();
	}
	
	public virtual void  OnGUI()
	{
		if(this.testBoxShow)
		{
			UnityEngine.Vector2 maxSize = default(UnityEngine.Vector2) ;
			if(UnityEngine.Screen.width >= UnityEngine.Screen.height)
				maxSize = this.maxLandscapeN;
			else
				maxSize = this.maxPortainN;
			
			maxSize.x *= UnityEngine.Screen.width;
			maxSize.y *= UnityEngine.Screen.height;
			// GUI coordinates run from the top, so y is flipped against the bottom-based placement
			// used for the texture.
			UnityEngine.GUI.Box(new UnityEngine.Rect(UnityEngine.Screen.width * this.positionN.x - this.pivotN.x * maxSize.x, (UnityEngine.Screen.height - maxSize.y) - (UnityEngine.Screen.height * this.positionN.y - this.pivotN.y * maxSize.y), maxSize.x, maxSize.y),"Test Rect: " + ((UnityEngine.Screen.width < UnityEngine.Screen.height)? "Portain" : "Landscape" ));
		}
	}

	public  virtual void  UpdateGuiTexture()
	{
		
		UnityEngine.Vector2 maxSize = default(UnityEngine.Vector2) ;
				float width = default( float ) ;
				float height = default( float ) ;
				float scale = default( float ) ;
				UnityEngine.Rect inset;
		
		if(UnityEngine.Screen.width >= UnityEngine.Screen.height)
			maxSize = this.maxLandscapeN;
		else
			maxSize = this.maxPortainN;
		
		// A wide texture is fitted to the box width first and shrinks to the box height if too
		// tall; a tall texture does the reverse. Example: a 200x100 texture, a 1000x500 screen and
		// a box of 0.5 by 0.1 give width 500 and height 250. That exceeds 50, so height becomes 50
		// and width 100.
		if(this.guiTexture.texture.width >= this.guiTexture.texture.height)
		{
			width = UnityEngine.Screen.width * maxSize.x;
			scale = width / this.guiTexture.texture.width;
			// pixelInset is a Rect struct, so each change is made on a copy and assigned back.
			inset = this.guiTexture.pixelInset;
			inset.width = width;
			this.guiTexture.pixelInset = inset;
			height = this.guiTexture.texture.height * scale;
			inset = this.guiTexture.pixelInset;
			inset.height = height;
			this.guiTexture.pixelInset = inset;
		
			if(this.guiTexture.pixelInset.height > maxSize.y * UnityEngine.Screen.height)
			{
				height = UnityEngine.Screen.height * maxSize.y;
				scale = height / this.guiTexture.texture.height;
				inset = this.guiTexture.pixelInset;
				inset.height = height;
				this.guiTexture.pixelInset = inset;
				width = this.guiTexture.texture.width * scale;
				inset = this.guiTexture.pixelInset;
				inset.width = width;
				this.guiTexture.pixelInset = inset;
			}
		}
		else
		{
			height = UnityEngine.Screen.height * maxSize.y;
			scale = height / this.guiTexture.texture.height;
			inset = this.guiTexture.pixelInset;
			inset.height = height;
			this.guiTexture.pixelInset = inset;
			width = this.guiTexture.texture.width * scale;
			inset = this.guiTexture.pixelInset;
			inset.width = width;
			this.guiTexture.pixelInset = inset;
			
			if(this.guiTexture.pixelInset.width > maxSize.x * UnityEngine.Screen.width)
			{
			width = UnityEngine.Screen.width * maxSize.x;
			scale = width / this.guiTexture.texture.width;
			inset = this.guiTexture.pixelInset;
			inset.width = width;
			this.guiTexture.pixelInset = inset;
			height = this.guiTexture.texture.height * scale;
			inset = this.guiTexture.pixelInset;
			inset.height = height;
			this.guiTexture.pixelInset = inset;
			}
		}
		
		// Example: positionN.x 0.5 and pivotN.x 0.5 on a 1000 px screen with a 100 px texture give
		// x = 500 - 50 = 450, which centres the texture.
		inset = this.guiTexture.pixelInset;
		inset.x = UnityEngine.Screen.width * this.positionN.x - this.pivotN.x * this.guiTexture.pixelInset.width;
		this.guiTexture.pixelInset = inset;
		inset = this.guiTexture.pixelInset;
		inset.y = UnityEngine.Screen.height * this.positionN.y - this.pivotN.y * this.guiTexture.pixelInset.height;
		this.guiTexture.pixelInset = inset;
	}
	
	public virtual void  Update()
	{
		if(this.updateRealTime)
			UpdateGuiTexture ();	
	}
}
