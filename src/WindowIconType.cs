/*
 * Serializable enum of six values; default value 0 is None.
 */
using System;

[Serializable]
public enum WindowIconType
{
    None,
    Custom,
    Quiz,
    OtherGame,
    TextGame,
    Eye
}
