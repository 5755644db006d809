/*
 * Serializable enum of three values; default value 0 is TitleOnly.
 */
using System;

[Serializable]
public enum TitleShowElements
{
    TitleOnly,
    ButtonOnly,
    TitleAndButton
}
