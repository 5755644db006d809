/*
 * Serializable enum of three values; default value 0 is Set.
 */
using System;

[Serializable]
public enum TemplateEventSetCameraCameraControlLayerMaskMode
{
    Set,
    Add,
    Subtract
}
