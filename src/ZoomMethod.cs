/*
 * Serializable enum of three values; default value 0 is Position.
 */
using System;

[Serializable]
public enum ZoomMethod
{
    Position,
    FieldOfView,
    Orthographic
}
