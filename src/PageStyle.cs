/*
 * Serializable enum of two values; default value 0 is Light.
 */
using System;

[Serializable]
public enum PageStyle
{
    Light,
    Dark
}
