/*
 * Serializable enum of five values; default value 0 is Screenshot.
 */
using System;

[Serializable]
public enum ImageDropType
{
    Screenshot,
    Text,
    Hint,
    Quiz,
    Info
}
