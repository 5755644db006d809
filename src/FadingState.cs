/*
 * Serializable enum of three values; default value 0 is None.
 */
using System;

[Serializable]
public enum FadingState
{
    None,
    FadingIn,
    FadingOut
}
