/*
 * Serializable enum of two values; default value 0 is Animated.
 */
using System;

[Serializable]
public enum ScreenFadingMethod
{
    Animated,
    Scriptable
}
