using System;

/// <summary>
/// Loads the language service data and knows the camera the scene started with.
/// </summary>
[Serializable]
public  class kService : UnityEngine.MonoBehaviour
{
 private  kCameraControl originalCamera;

	public virtual void  Awake()
	{
		string path = System.IO.Path.Combine(UnityEngine.Application.streamingAssetsPath, "language_service.json");
		kData.language.service = Newtonsoft.Json.Linq.JToken.Parse(System.IO.File.ReadAllText(path));
	}

	public virtual kCameraControl GetOriginalCamera()
	{
		// The first camera control found is kept, so cameras added later do not replace it.
		if(!this.originalCamera)
			this.originalCamera = ( kCameraControl )UnityEngine.Object.FindObjectOfType(typeof(kCameraControl));
		return this.originalCamera;
	}
}
