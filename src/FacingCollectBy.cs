/*
 * Serializable enum of three values; default value 0 is Prefixes.
 */
using System;

[Serializable]
public enum FacingCollectBy
{
    Prefixes,
    Tags,
    Layers
}
