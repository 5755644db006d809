/*
 * Serializable enum of four values; default value 0 is Common.
 */
using System;

[Serializable]
public enum TextMode
{
    Common,
    ExtraVisible,
    ExtraHidden,
    Game
}
