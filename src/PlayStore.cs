/*
 * Opens a store page by appending an app id to a fixed prefix and passing the result to
 * Application.OpenURL. The OpenPlay overloads only forward to OpenStorePage. The array overload
 * uses only its first element, so the array must not be empty.
 */
using System;

[Serializable]
public  class PlayStore : UnityEngine.MonoBehaviour
{
 private  string ANDROID_PREFIX = "market://details?id=com.quanovex.";
 private  string IOS_PREFIX = "https://itunes.apple.com/app/id";
 private  string IOS_POSTFIX = string.Empty;
 /// <summary>
 /// Inspector placeholder; PopUpController passes its own id to OpenPlay.
 /// </summary>
 public  string bundleIdentifier = "YOUR_ANDROID_APP_ID";
 public  string iosIdentifier = "YOUR_IOS_APP_ID";

	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public  virtual void OpenPlay( object[] @params )
	{
		this.OpenStorePage(@params);
	}
	
	public  virtual void OpenPlay( string id )
	{
		this.OpenStorePage(id);
	}
	
	public  virtual void  OpenStorePage( object[] @params )
	{
		string url = this.IOS_PREFIX + @params[0] + this.IOS_POSTFIX;
		string androidUrl = this.ANDROID_PREFIX + @params[0];
		UnityEngine.Application.OpenURL(androidUrl);
	}
	
	public  virtual void  OpenStorePage( string id )
	{
		string url = this.IOS_PREFIX + id + this.IOS_POSTFIX;
		string androidUrl = this.ANDROID_PREFIX + id;
		UnityEngine.Application.OpenURL(androidUrl);
	}
}
