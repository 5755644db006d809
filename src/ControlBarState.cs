/*
 * Serializable enum of six values, None (0) through Changing (5).
 */
using System;

[Serializable]
public enum ControlBarState
{
    None,
    Opening,
    Opened,
    Closing,
    Closed,
    Changing
}
