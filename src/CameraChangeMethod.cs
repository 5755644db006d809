/*
 * Serializable enum of three values; default value 0 is Switch.
 */
using System;

[Serializable]
public enum CameraChangeMethod
{
    Switch,
    Match,
    Other
}
