/*
 * Serializable enum of four values; default value 0 is Default.
 */
using System;

[Serializable]
public enum SceneOpenMode
{
    Default,
    Related,
    Menu3D,
    FromMenu3D
}
