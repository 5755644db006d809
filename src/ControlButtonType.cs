/*
 * Serializable enum of six values; default value 0 is None.
 */
using System;

[Serializable]
public enum ControlButtonType
{
    None,
    Button,
    ButtonFixed,
    ButtonStretched,
    Separator,
    Image
}
