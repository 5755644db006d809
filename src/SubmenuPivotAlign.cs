/*
 * Serializable enum of two values; default value 0 is Right.
 */
using System;

[Serializable]
public enum SubmenuPivotAlign
{
    Right,
    Left
}
