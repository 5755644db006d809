/*
 * Serializable enum of three values; default value 0 is Left.
 */
using System;

[Serializable]
public enum JoystickHorizontalAlign
{
    Left,
    Center,
    Right
}
