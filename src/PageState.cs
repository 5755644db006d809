/*
 * Serializable enum of five values; default value 0 is None.
 */
using System;

[Serializable]
public enum PageState
{
    None,
    Opening,
    Opened,
    Closing,
    Closed
}
