/*
 * Serializable enum of three values; default value 0 is Stretch.
 */
using System;

[Serializable]
public enum NarrationPhaseSegmentType
{
    Stretch,
    Begin,
    End
}
