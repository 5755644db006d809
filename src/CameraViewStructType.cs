/*
 * Serializable enum of two values; default value 0 is Landscape.
 */
using System;

[Serializable]
public enum CameraViewStructType
{
    Landscape,
    Portrait
}
