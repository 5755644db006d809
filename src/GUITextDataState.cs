/*
 * Serializable enum of two values; default value 0 is None.
 */
using System;

[Serializable]
public enum GUITextDataState
{
    None,
    Updated
}
