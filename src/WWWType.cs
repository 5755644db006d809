/*
 * Serializable enum of six values; default value 0 is Text.
 */
using System;

[Serializable]
public enum WWWType
{
    Text,
    Image,
    Movie,
    Audio,
    Raw,
    Bundle
}
