/*
 * Serializable enum of five values; default value 0 is None.
 */
using System;

[Serializable]
public enum TextRegion
{
    None,
    Text,
    Flag,
    Hint,
    Link
}
