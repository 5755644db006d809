/*
 * Serializable enum of two values; default value 0 is Side.
 */
using System;

[Serializable]
public enum WindowTitleAlign
{
    Side,
    Center
}
