/*
 * Serializable enum of six values; default value 0 is anyQuality.
 */
using System;

[Serializable]
public enum PlatformDependentBehaviourQuality
{
    anyQuality,
    mediumAndHigh,
    mediumAndLow,
    medium,
    high,
    low
}
