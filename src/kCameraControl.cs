using System;

/// <summary>
/// Marks the scene's camera.
/// </summary>
[Serializable]
public  class kCameraControl : UnityEngine.MonoBehaviour
{
}
