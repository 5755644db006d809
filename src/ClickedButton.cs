/*
 * Serializable enum of four values; default value 0 is Left.
 */
using System;

[Serializable]
public enum ClickedButton
{
    Left,
    Right,
    Middle,
    Touch
}
