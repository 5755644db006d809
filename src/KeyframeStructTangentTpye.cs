/*
 * Serializable enum of four values; default value 0 is Free.
 */
using System;

[Serializable]
public enum KeyframeStructTangentTpye
{
    Free,
    Flat,
    Linear,
    Constant
}
