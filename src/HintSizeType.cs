/*
 * Serializable enum of four values; default value 0 is UpperNormal.
 */
using System;

[Serializable]
public enum HintSizeType
{
    UpperNormal,
    LowerNormal,
    UpperMinimized,
    LowerMinimized
}
