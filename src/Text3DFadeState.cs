/*
 * Serializable enum of three values; default value 0 is None.
 */
using System;

[Serializable]
public enum Text3DFadeState
{
    None,
    FadingIn,
    FadingOut
}
