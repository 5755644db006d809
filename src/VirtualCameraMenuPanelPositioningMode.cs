/*
 * Serializable enum of two values; default value 0 is Orbit.
 */
using System;

[Serializable]
public enum VirtualCameraMenuPanelPositioningMode
{
    Orbit,
    FreeView
}
