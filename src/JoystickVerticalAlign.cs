/*
 * Serializable enum of three values; default value 0 is Top.
 */
using System;

[Serializable]
public enum JoystickVerticalAlign
{
    Top,
    Center,
    Bottom
}
