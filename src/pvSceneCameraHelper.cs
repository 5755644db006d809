/*
 * Before each cull, including in edit mode, publishes this camera's camera-to-world and
 * world-to-camera matrices as global shader values.
 */
using System;

[Serializable]
[UnityEngine.ExecuteInEditMode()]
public  class pvSceneCameraHelper : UnityEngine.MonoBehaviour
{
	public virtual void  OnPreCull()
	{			
		UnityEngine.Shader.SetGlobalMatrix("_Camera2World", this.camera.cameraToWorldMatrix);
		UnityEngine.Shader.SetGlobalMatrix("_World2Camera", this.camera.worldToCameraMatrix);
	}
}
