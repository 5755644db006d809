/*
 * Shows a rotating series of prompts through a PopupInterface at set intervals of play time, then
 * stores the user's answer and acts on it. FixedUpdate passes any answer set by SetAnswer to
 * ProcessAnswer. It fires DoPopUp when Time.time lands exactly on a multiple of secondsTreshold.
 * DoPopUp chooses the prompt by index, advances it, and saves the index and a stop flag in
 * PlayerPrefs so the cycle resumes across runs. Prompt texts come from GetLanguageTextFromService,
 * and any missing text blocks all later prompts.
 */
using System;

[Serializable]
public  class PopUpController : UnityEngine.MonoBehaviour
{
 /// <summary>
 /// True while a prompt is open; no new prompt starts until an answer arrives.
 /// </summary>
 private  bool waitForAnswer;
 private  string answer = string.Empty;
 private  PopupInterface popInterface;
 private  bool thereWasPop;
 /// <summary>
 /// Seconds between prompts, measured in play time. A value of 0 makes the float modulus NaN, so no
 /// prompt ever fires. Each prompt skipped because VR is active adds 30 to it.
 /// </summary>
 public  int secondsTreshold;
 /// <summary>
 /// Selects the next prompt: 0 is rate, 1 is app, 2 is library. It wraps back to 0 after 2.
 /// </summary>
 private  int index;
 private  string popUpType = string.Empty;
 private  bool languageSet = true;
 private  bool dontShow;
 private  string ANDROID_PREFIX = "market://details?id=com.quanovex.";
 private  string IOS_PREFIX = "https://itunes.apple.com/app/id";
 private  string IOS_POSTFIX = string.Empty;
 private  string ELNONO3DANDROID = "YOUR_ANDROID_APP_ID";
 private  string ELNONO3DIOS = "YOUR_IOS_APP_ID";
 public  string bundleIdentifier = "YOUR_ANDROID_APP_ID";
 public  string iosIdentifier = "YOUR_IOS_APP_ID";
 public  string libraryURL;
 public  bool isVrActive;
 public  bool testMode;

	public virtual void  SetAnswer( string _answer )
	{
		this.answer = _answer;
	}
	
	public virtual void  Start()
	{
		this.popInterface = this.GetComponent<PopupInterface>();
		
		// testMode ignores saved progress, so each run starts at the first prompt with prompts
		// enabled.
		if(UnityEngine.PlayerPrefs.HasKey("index") && !this.testMode)
			this.index = UnityEngine.PlayerPrefs.GetInt("index");
		
		if(UnityEngine.PlayerPrefs.HasKey("dontShow") && !this.testMode) 
			this.dontShow = true;
	}
	
	public virtual void  FixedUpdate()
	{
		// Any missing language text stops all further popups; the answer to one already shown is
		// still processed.
		if(this.languageSet || this.waitForAnswer)
		{
			if(this.waitForAnswer && this.answer != string.Empty)
			{
				this.ProcessAnswer(this.answer);
				this.waitForAnswer = false;
				this.answer = string.Empty;
				this.popUpType = string.Empty;
			}
					
			// Fires only on an exact multiple; for example, a threshold of 60 matches at 60.0 or
			// 120.0. Outside testMode, thereWasPop then allows only one prompt per session.
			if(UnityEngine.Time.time != 0 && (UnityEngine.Time.time % this.secondsTreshold) == 0 && !this.thereWasPop && !this.waitForAnswer && !this.dontShow)
			{
				if(this.isVrActive)
				{
					// Postpones the prompt by widening the interval; for example, 60 becomes 90,
					// so the next check lands on a multiple of 90.
					this.secondsTreshold += 30;
					UnityEngine.Debug.Log("not popped becouse VR");
					return;
				}
				UnityEngine.Debug.Log("Will pop now");
				this.DoPopUp();
			}
		}
	}
	
	public virtual void  DoPopUp()
	{
		if(!this.testMode)
			this.thereWasPop = true;
		 
		// A prompt is skipped when its key already holds an answer, yet the index still advances.
		// The rate prompt shows again only after a "later" answer.
		if(this.index == 0)
		{
			if(!UnityEngine.PlayerPrefs.HasKey("RateUs") || (UnityEngine.PlayerPrefs.HasKey("RateUs") && UnityEngine.PlayerPrefs.GetString("RateUs") == "later"))
			{
				this.popInterface.RateUsPopup(this.GetLanguageTextFromService("standalone_android/rate_us_title"),this.GetLanguageTextFromService("standalone_android/rate_us_desc"),this.GetLanguageTextFromService("standalone_android/rate_us_accept"),this.GetLanguageTextFromService("standalone_android/rate_us_later"),this.GetLanguageTextFromService("standalone_android/rate_us_cancel"));
				this.waitForAnswer = true;
				this.popUpType = "rate";
			}
		}
		else if(this.index == 1)
		{
			if(!UnityEngine.PlayerPrefs.HasKey("ShowGalvoDexApp"))
			{
				this.popInterface.ShowGalvoDexApp(this.GetLanguageTextFromService("standalone_android/show_galvodex_app_title"),this.GetLanguageTextFromService("standalone_android/show_galvodex_app_desc"),this.GetLanguageTextFromService("standalone_android/show_galvodex_app_accept"),this.GetLanguageTextFromService("standalone_android/show_galvodex_app_cancel"));
				this.waitForAnswer = true;
				this.popUpType = "app";
			}
		}
		else if(this.index == 2)
		{
			if(!UnityEngine.PlayerPrefs.HasKey("ShowGalvoDexMediaLibrary"))
			{
				this.popInterface.ShowGalvoDexMedialibrary(this.GetLanguageTextFromService("standalone_android/show_galvodex_library_title"),this.GetLanguageTextFromService("standalone_android/show_galvodex_library_desc"),this.GetLanguageTextFromService("standalone_android/show_galvodex_library_accept"),this.GetLanguageTextFromService("standalone_android/show_galvodex_library_cancel"));
				this.waitForAnswer = true;
				this.popUpType = "library";
			}
		}
			
		//first go through the popups once. at third reset and set dont show to true after first reset
		if(!this.dontShow)
			this.index++;
			
		// Trace: starting from 0, three prompts raise index to 3, which resets it to 0 and sets
		// dontShow. After that the index no longer advances.
		if(this.index >= 3)
		{
			this.index = 0;
			this.dontShow = true;
			UnityEngine.PlayerPrefs.SetString("dontShow","dontShow");
		}
		
		// Saving here lets the next run continue from the next prompt.
		UnityEngine.PlayerPrefs.SetInt("index",this.index);
		UnityEngine.PlayerPrefs.Save();
	}
	
	/// <summary>
	/// Compares the answer with fixed strings, and an answer that matches none of them stores
	/// nothing. popUpType decides how the answer is read, and FixedUpdate clears it only after this
	/// method returns.
	/// </summary>
	public virtual void  ProcessAnswer( object _answer )
	{
		PlayStore playStore = ( PlayStore )UnityEngine.Object.FindObjectOfType(typeof(PlayStore));
		// Answers are dropped and unsaved when no PlayStore object exists in the scene.
		if(playStore)
		{
			if(this.popUpType == "rate")
			{
				if(Equals(_answer, "accept"))
				{
					UnityEngine.PlayerPrefs.SetString("RateUs","accept");
					playStore.OpenPlay(this.bundleIdentifier);
				}
				else if(Equals(_answer, "neutral"))
				{
					UnityEngine.PlayerPrefs.SetString("RateUs","later");
				}
				else if(Equals(_answer, "cancel"))
				{
					UnityEngine.PlayerPrefs.SetString("RateUs","cancel");
				}
			}
			else if(this.popUpType == "library")
			{
				if(Equals(_answer, "accept"))
				{
					UnityEngine.PlayerPrefs.SetString("ShowGalvoDexMediaLibrary","accept");
					UnityEngine.Application.OpenURL(this.libraryURL);
				}
				else if(Equals(_answer, "cancel"))
				{
					UnityEngine.PlayerPrefs.SetString("ShowGalvoDexMediaLibrary","cancel");
				}
			}
			else if(this.popUpType == "app")
			{
				if(Equals(_answer, "accept"))
				{
					UnityEngine.PlayerPrefs.SetString("ShowGalvoDexApp","accept");
					playStore.OpenPlay(this.ELNONO3DANDROID);
				}
				else if(Equals(_answer, "cancel"))
				{
					UnityEngine.PlayerPrefs.SetString("ShowGalvoDexApp","cancel");
				}
			}
					
			UnityEngine.PlayerPrefs.Save();
		}
	}
	
	/// <summary>
	/// Deletes every saved preference and allows another prompt this session. Fields already
	/// loaded, such as index and dontShow, keep their current values.
	/// </summary>
	public virtual void  DeleteplayerPrefs()
	{
		this.thereWasPop = false;
		UnityEngine.PlayerPrefs.DeleteAll();
	}
	
	/// <summary>
	/// Returns an empty string when the key is absent or its text is empty. In that case it also
	/// clears languageSet, which FixedUpdate checks before it shows any later prompt.
	/// </summary>
	public  virtual string GetLanguageTextFromService( string textId )
	{
		string output = string.Empty;
		if(kJson.JsonContainsKey(kData.language.service,textId))
			output = kJson.JsonToString(kJson.JsonGetData(kData.language.service,textId));
				
		if(output != string.Empty)
		{
			return output;
		}
		else
		{
			UnityEngine.Debug.Log("Language set fail:" + textId);
			languageSet = false;
			return output;
		}
	}
}
