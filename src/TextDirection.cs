/*
 * Serializable enum of two values; default value 0 is LeftToRight.
 */
using System;

[Serializable]
public enum TextDirection
{
    LeftToRight,
    RightToLeft
}
