/*
 * Four values; the default is Left, while None is last at 3.
 */
using System;

[Serializable]
public enum HorzAlign
{
    Left,
    Center,
    Right,
    None
}
