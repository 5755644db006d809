/*
 * Serializable enum of three values; default value 0 is Downloading.
 */
using System;

[Serializable]
public enum PlayerState
{
    Downloading,
    Paused,
    Playing
}
