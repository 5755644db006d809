/*
 * Serializable enum of two values; default value 0 is MinMax.
 */
using System;

[Serializable]
public enum ClipPlaneInterpolation
{
    MinMax,
    Lerp
}
