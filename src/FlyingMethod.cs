/*
 * Serializable enum of two values; default value 0 is Simple.
 */
using System;

[Serializable]
public enum FlyingMethod
{
    Simple,
    LookAtTarget
}
