/*
 * Serializable enum of seven values; default value 0 is Default.
 */
using System;

[Serializable]
public enum TemplateEventAnimationsSetTimeMode
{
    Default,
    SetToStart,
    SetToEnd,
    ClampToStart,
    ClampToEnd,
    ToClosestTimePosition,
    ToNextTimePosition
}
