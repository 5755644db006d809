/*
 * Serializable enum of two values; default value 0 is Linear.
 */
using System;

[Serializable]
public enum FlyingInterpolation
{
    Linear,
    Spherical
}
