/*
 * Serializable enum of two values; default value 0 is Compact.
 */
using System;

[Serializable]
public enum TextGameWindowMode
{
    Compact,
    Full
}
