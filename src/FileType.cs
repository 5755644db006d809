/*
 * Serializable enum of five values; default value 0 is None.
 */
using System;

[Serializable]
public enum FileType
{
    None,
    Raw,
    Text,
    Texture,
    Audio
}
