/*
 * Serializable enum of two values; default value 0 is Audio.
 */
using System;

[Serializable]
public enum ExternalAudioType
{
    Audio,
    Music
}
