/*
 * Serializable enum of two values; default value 0 is Clockwise.
 */
using System;

[Serializable]
public enum RotationDirection
{
    Clockwise,
    AntiClockwise
}
