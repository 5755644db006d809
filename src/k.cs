using System;

/// <summary>
/// The app's start: Awake puts the managers on this object and makes them reachable from
/// everywhere. The scene creates this object first.
/// </summary>
[Serializable]
public  class k : UnityEngine.MonoBehaviour
{
 public  static kService service;
 public  static kScreen screen;
 public  static kEvents events;
 public  static kControl control;
 public  static kMenuButtonBar menuButtonBar;
 public  static kToolBar toolBar;

	public virtual void  Awake()
	{
		k.service = this.gameObject.AddComponent<kService>();
		k.screen = this.gameObject.AddComponent<kScreen>();
		k.events = this.gameObject.AddComponent<kEvents>();
		k.control = this.gameObject.AddComponent<kControl>();
		k.menuButtonBar = this.gameObject.AddComponent<kMenuButtonBar>();
		k.toolBar = this.gameObject.AddComponent<kToolBar>();
	}
}
