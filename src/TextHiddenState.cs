/*
 * Serializable enum of two values; default value 0 is Visible.
 */
using System;

[Serializable]
public enum TextHiddenState
{
    Visible,
    Hidden
}
