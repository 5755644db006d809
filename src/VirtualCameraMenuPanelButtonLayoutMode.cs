/*
 * Serializable enum of two values; default value 0 is Layout3D.
 */
using System;

[Serializable]
public enum VirtualCameraMenuPanelButtonLayoutMode
{
    Layout3D,
    Layout2D
}
