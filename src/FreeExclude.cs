/*
 * Serializable enum of nine values, Screen (0) through MenuButton (8).
 */
using System;

[Serializable]
public enum FreeExclude
{
    Screen,
    GUI,
    GUIElement,
    Text2D,
    Text3D,
    Joystick,
    ContrastBar,
    ZoomBar,
    MenuButton
}
